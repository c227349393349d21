/*
 * Declares a Grasshopper component that takes one plan view options value and exposes seven
 * outputs: style, title, depth, scale, auto-update flag, boundary flag and plan type. These
 * outputs have the same order and names as the inputs of GhVaPlanViewOptionCreate, and they match
 * the getters of GhVaPlanViewOption, so options can be taken apart and rebuilt by wiring the two
 * components together.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaPlanViewOptionComponents : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the GhVaPlanViewOptionComponents class.
    /// </summary>
    public GhVaPlanViewOptionComponents()
      : base("Deconstruct PlanView Options", "DePlanViewOpts",
          "Deconstruct a plan view options into its constituent parts.",
          "VisualARQ", "14.Annotation")
    {
    }

    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{656BCFFF-4F1A-4E46-87EC-3C0551DC720D}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaPlanViewOptionParam(), "Options", "O", "PlanView options", GH_ParamAccess.item);
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // Style and Scale both use the nickname S, so these outputs can only be told apart by
      // position or full name.
      pManager.AddParameter(new GhVaPlanViewStyleParam(), "Style", "S", "PlanView style", GH_ParamAccess.item);
      pManager.AddTextParameter("Title", "T", "PlanView title", GH_ParamAccess.item);
      // Depth follows the encoding given on the creation component's Depth input: 0, -1 and -2 are
      // special codes, and positive values are custom depths.
      pManager.AddNumberParameter("Depth", "D", "PlanView depth", GH_ParamAccess.item);
      pManager.AddNumberParameter("Scale", "S", "PlanView scale", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Update", "U", "Enable autoupdate", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Boundary", "B", "Show boundary", GH_ParamAccess.item);
      // Plan type comes out as a plain integer. The creation component feeds this field from
      // VaDbPlanView.PlanType values cast to int.
      pManager.AddIntegerParameter("Plan type", "P", "Plan type", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewOptionDecompose;
      }
    }
  }
}
