/*
 * Creates a stair object in the active Tibo database from a path curve and a GhVaStairOption, and
 * outputs its id. SolveInstance adds the object, then sets its style, then its path curve, then
 * the stair settings from the option. Each step runs only while the previous one returned eOk, and
 * the final status goes to ErasedOnError, which decides whether the id is output.
 */
using Rhino.Geometry;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaStairCreate : VA_BakeComponent
  {
    public GhVaStairCreate() : base("Stair", "Stair", "Create a stair from shape curve.",
      "VisualARQ", "08.Stair")
    {
    }

    public override Guid ComponentGuid => new Guid("{90E1CFCE-8666-4295-B560-1D0968E2461B}");

    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      SetDefaultPathCurve(pManager[0]);

      GhVaStairOptionParam param = new GhVaStairOptionParam();
      param.AddPersistentData(new GhVaStairOption());
      pManager.AddParameter(param, "Options", "O", "Stair options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaStairParam(), "Stair", "S", "Resulting stair", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes a stair along the curve in the document's kernel database, set up by the options.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      Curve curve = null;
      GhVaStairOption option = null;
      if (!DA.GetData(0, ref curve) || !DA.GetData(1, ref option))
        return;
      TbDbObjectId styleId;
      option.styleId(&styleId);
      Tibo.DbObject stair = Tibo.Database.Active.Add("VaDbStair");
      // The path is a kernel curve that ge_cast makes from the Rhino curve; it is handed to kill
      // once the calls that use it are done.
      TbGeCurve3d* path = Module1.ge_cast(curve);
      Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)stair.Pointer, styleId);
      // Each later step runs only on eOk, so the status kept for ErasedOnError is the first
      // failure, or eOk if all three succeed.
      if (status == Tibo.ErrorStatus.eOk)
        status = Tibo.Kernel.SetCurve(stair.Pointer, "PathCurve", path);
      if (status == Tibo.ErrorStatus.eOk)
        status = Tibo.Stairs.Configure(stair, option.alignment(), option.height(), option.width(), option.treadCount(), option.tread(),
          option.startSlabThickness(), option.endSlabThickness());
      // kill comes before the ErasedOnError return, so the path is passed to it on success and on
      // failure alike.
      Module1.kill(path, 1U);
      if (ErasedOnError(stair, status))
        return;
      SetDataProduct(DA, 0, stair.Id);
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaStairCreate");
  }
}
