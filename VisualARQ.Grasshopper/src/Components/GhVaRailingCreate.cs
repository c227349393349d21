/*
 * One component creates a railing in the active kernel database from a Rhino curve and a railing
 * option. Solving converts the curve to a kernel curve pointer and creates a VaDbRailing object.
 * It then applies the option's style, the path curve, and the option's alignment, offset and
 * height. Each step runs only while the previous one returned eOk. The kernel curve is released
 * before the error check, and ErasedOnError decides whether the object is discarded or its id is
 * output.
 */
using System;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Quavevia.Grasshopper;
using Quavevia;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using System.Drawing;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingCreate : VA_BakeComponent
  {
    public GhVaRailingCreate() : base("Railing", "Railing", "Create a railing from path curve.", "VisualARQ", "09.Railing") { }

    public override Guid ComponentGuid { get { return new Guid("{C8CF27A9-6EAC-4A59-B334-C91337D31171}"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      // The path curve input gets a default curve so the component can solve unwired.
      SetDefaultPathCurve(pManager.Param(0));
      var optionParam = new GhVaRailingOptionParam();
      // A default option is stored as persistent data, so the options input can also be left
      // unwired.
      optionParam.AddPersistentData(new GhVaRailingOption());
      pManager.AddParameter(optionParam, "Options", "O", "Railing options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Railing", NickName = "R", Description = "Resulting railing";
      pManager.AddParameter(new GhVaRailingParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Makes a railing along the curve in the document's kernel database, set up by the options.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      Curve curve = null;
      GhVaRailingOption option = null;
      if (!DA.GetData(0, ref curve) || !DA.GetData(1, ref option))
        return;
      TbDbObjectId styleId;
      // styleId is filled through its address rather than returned.
      option.styleId(&styleId);
      Tibo.DbObject railing = Tibo.Database.Active.Add("VaDbRailing");
      // ge_cast yields a kernel curve this method must release, which is done by the kill call
      // below.
      TbGeCurve3d* path = Module1.ge_cast(curve);
      // The status is chained, so after a failure the later setters are skipped but the failing
      // status is kept for the error check.
      Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)railing.Pointer, styleId);
      if (status == Tibo.ErrorStatus.eOk)
        status = Tibo.Kernel.SetCurve(railing.Pointer, "PathCurve", path);
      if (status == Tibo.ErrorStatus.eOk)
        status = Tibo.Railings.Configure(railing, option.alignment(), option.alignmentOffset(), option.height());
      // The curve is killed before the error check, so it is freed on both the failure and the
      // success path.
      Module1.kill(path, 1U);
      // When ErasedOnError reports true for this status, the method returns without output.
      if (ErasedOnError(railing, status))
        return;
      SetDataProduct(DA, 0, railing.Id);
    }

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaRailingCreate"); } }

    #endregion
  }
}
