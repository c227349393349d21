using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualArq;
using VisualARQ.Grasshopper.Goos;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Creates a plan view from an insert point, a boundary curve, a level and options.
  /// </summary>
  public class GhVaPlanViewCreate : VA_BakeComponent
  {
    /// <summary>
    /// Initializes a new instance of the GhVaPlanViewCreate class.
    /// </summary>
    public GhVaPlanViewCreate()
      : base("Plan View", "Plan View",
          "Create a plan view from boundary curve.",
          "VisualARQ", "14.Annotation")
    {
    }

    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{1F8B7469-9FBD-4335-B68C-B900DFE8A64C}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // The insert point defaults to the world origin.
      pManager.AddPointParameter("Point", "P", "PlanView insert point", GH_ParamAccess.item, Point3d.Origin);
      pManager.AddCurveParameter("Curve", "C", "PlanView boundary curve", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Reference level", GH_ParamAccess.item);
      // Options start with the default option values, so the input can be left unconnected.
      GhVaPlanViewOptionParam param = new GhVaPlanViewOptionParam();
      param.AddPersistentData(new GhVaPlanViewOption());
      pManager.AddParameter(param, "Options", "O", "PlanView options", GH_ParamAccess.item);
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaPlanViewParam(), "PlanView", "P", "Resulting Plan View", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewCreate;
      }
    }
  }
}
