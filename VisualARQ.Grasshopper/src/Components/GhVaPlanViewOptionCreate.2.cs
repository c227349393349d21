/*
 * Declares a Grasshopper component that assembles plan view options from seven separate inputs
 * into one options value. Every input has a default. Six of these defaults (the title template,
 * depth -2, scale 1, auto-update off, boundary on and Floor) equal the values set by the
 * parameterless constructor of GhVaPlanViewOption. An unconnected component therefore describes
 * the same settings as a default-constructed options value.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Goos;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using VisualArq;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaPlanViewOptionCreate : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the GhVaPlanViewOptionCreate class.
    /// </summary>
    public GhVaPlanViewOptionCreate()
      : base("Plan View Options", "PlanViewOpts",
          "Create plan view options from atomic inputs.",
          "VisualARQ", "14.Annotation")
    {
    }

    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{80E8AF5B-ABCF-4140-8A7C-85AC93F5C159}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      Param_Enum names = null;

      // The style input gets a default-constructed style as persistent data, so it has a value
      // even when nothing is wired in.
      var param = new GhVaPlanViewStyleParam();
      param.SetPersistentData(new GhVaPlanViewStyle());
      pManager.AddParameter(param, "Style", "S", "PlanView style", GH_ParamAccess.item);
      // The default title is a template string, not literal text, and it is the same one
      // GhVaPlanViewOption uses by default.
      pManager.AddTextParameter("Title", "T", "PlanView title", GH_ParamAccess.item, "%<level.name>%");
      // Per the description, -2 means Unlimited, 0 and -1 tie the depth to levels, and only
      // positive numbers are custom depths.
      pManager.AddNumberParameter("Depth", "D", "PlanView depth\n0=Level -1=LevelBelow -2=Unlimited\n>0 Custom", GH_ParamAccess.item, -2.0);
      pManager.AddNumberParameter("Scale", "S", "PlanView scale", GH_ParamAccess.item, 1.0);
      pManager.AddBooleanParameter("Update", "U", "Enable autoupdate", GH_ParamAccess.item, false);
      pManager.AddBooleanParameter("Boundary", "B", "Show boundary", GH_ParamAccess.item, true);
      // The default is PlanType.Floor cast to int, so the enum's integer values are what travel
      // through this input.
      AddEnumParameter(pManager, "Plan type", "P", "Plan type\n0=Floor 1=CeilingReflected", GH_ParamAccess.item, (int)VaDbPlanView.PlanType.Floor);
      // Index 6 is the seventh input added above, Plan type. If inputs are reordered, the cast
      // returns null and the named values are skipped without any error.
      names = pManager[6] as Param_Enum;
      if (names != null)
      {
        // Both named values reuse icons from resources named for slab style parameters.
        names.AddNamedValue("Floor", (int)VaDbPlanView.PlanType.Floor, global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaSlabStyleStoreyBelowParam);
        names.AddNamedValue("Ceiling (Reflected)", (int)VaDbPlanView.PlanType.CeilingReflected, global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaSlabStyleStoreyParam);
      }
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // A single options value is returned, in the parameter type that GhVaPlanViewCreate accepts
      // as its Options input.
      pManager.AddParameter(new GhVaPlanViewOptionParam(), "Options", "O", "PlanView options", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewOptionCreate;
      }
    }
  }
}
