using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Inputs are read by position, so the curve must stay at index 0 and the options at index 1.
  /// </summary>
  public class GhVaStairCreate : VA_BakeComponent
  {
    /// <summary>
    /// Saved definitions find this component by its id, so the id must not change.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{90E1CFCE-8666-4295-B560-1D0968E2461B}");

    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      SetDefaultPathCurve(pManager[0]);

      // A default option is stored as persistent data, so a stair can be built with only a path
      // curve connected.
      GhVaStairOptionParam param = new GhVaStairOptionParam();
      param.AddPersistentData(new GhVaStairOption());
      pManager.AddParameter(param, "Options", "O", "Stair options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaStairParam(), "Stair", "S", "Resulting stair", GH_ParamAccess.item);
    }

    protected override Bitmap Icon => Properties.Resources.VA_GhVaStairCreate;
  }
}
