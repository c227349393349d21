using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Inputs are read by position, so geometry must stay at index 0 and options at index 1.
  /// </summary>
  public class GhVaSpaceCreate : VA_BakeComponent
  {
    /// <summary>
    /// Saved definitions find this component by its id, so the id must not change.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{CFE74717-3891-4128-A218-0A53967509BA}");

    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // Accepts a point, a closed planar curve or a planar surface as the space base.
      pManager.AddGeometryParameter("Geometry", "G", "Base geometry (point, closed planar curve or planar surface)", GH_ParamAccess.item);
      SetDefaultClosedCurveGeom(pManager[0]);

      // A default option is stored as persistent data, so a space can be built with only geometry
      // connected.
      GhVaSpaceOptionParam param = new GhVaSpaceOptionParam();
      param.AddPersistentData(new GhVaSpaceOption());
      pManager.AddParameter(param, "Options", "O", "Space options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceParam(), "Space", "S", "Resulting space", GH_ParamAccess.item);
    }

    protected override Bitmap Icon => Properties.Resources.VA_GhVaSpaceCreate;
  }
}
