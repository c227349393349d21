using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualArq;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Splits a plan view into its insert point, boundary, level and options. The outputs mirror the
  /// inputs of the create component.
  /// </summary>
  public class GhVaPlanViewComponents : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the GhVaPlanViewComponents class.
    /// </summary>
    public GhVaPlanViewComponents()
      : base("Deconstruct PlanView", "DePlanView",
          "Deconstruct a plan view into its constituent parts.",
          "VisualARQ", "14.Annotation")
    {
    }

    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{568A1929-FA07-4D80-943F-D50718EEAA3F}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaPlanViewParam(), "PlanView", "V", "Input PlanView", GH_ParamAccess.item);
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddPointParameter("Point", "P", "PlanView insert point", GH_ParamAccess.item);
      pManager.AddCurveParameter("Curve", "C", "PlanView boundary curve", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Reference level", GH_ParamAccess.item);
      // The options come back as a single item, which can then be split by the options deconstruct
      // component.
      pManager.AddParameter(new GhVaPlanViewOptionParam(), "Options", "O", "PlanView options", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewDecompose;
      }
    }
  }
}
