/*
 * Creates a wall along a path curve in the active kernel database, set up by a wall options value.
 * The solve first reads both inputs, then adds an empty wall object. Next it converts the curve to
 * a native curve and hands wall, style id, path and options to ConfigureWall. The native curve is
 * freed right after that call, and a failing status erases the wall before anything is output.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{

  public class GhVaWallCreate: VA_BakeComponent
	{
    public GhVaWallCreate() : base("Wall", "Wall", "Create a wall from path curve.",
      "VisualARQ", "01.Wall") { }


    public override Guid ComponentGuid
    {
      get { return new Guid("{05721A43-723B-48FC-8229-78E1451E7BD8}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }


    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
       pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      // pManager[0] is the curve input just added, which receives its default path here.
      SetDefaultPathCurve(pManager[0]);

      var opt = new GhVaWallOptionParam(); 
      // A default options value is persisted so the component can run with only a curve wired.
      opt.AddPersistentData(new GhVaWallOption()); 
      pManager.AddParameter(opt, "Options", "O", "Wall options", GH_ParamAccess.item);

    }     


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaWallParam(), "Wall", "W",
        "Resulting wall",
        GH_ParamAccess.list);
    }


    /// <summary>
    /// Makes a wall along the curve in the document's kernel database, set up by the options.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
        Curve curve = null;
        GhVaWallOption option = null;
        // A failed read returns before Add, so no wall object is created.
        if (!DA.GetData(0, ref curve) || !DA.GetData(1, ref option))
            return;
        TbDbObjectId styleId;
        // The style id comes out of the options through a pointer to the local, which is one
        // reason the method is unsafe.
        option.styleId(&styleId);
        // The wall exists in the database before it is configured, so a failed configuration needs
        // the erase below.
        Tibo.DbObject wall = Tibo.Database.Active.Add("VaDbWall");
        // Converts the managed curve to a native curve pointer, which this method owns until it is
        // freed.
        TbGeCurve3d* path = Module1.ge_cast(curve);
        Tibo.ErrorStatus status = Module1.ConfigureWall((VaDbWall*)wall.Pointer, styleId, path, 0.0, option);
        // It is freed before the status check, so the native curve is released on both the success
        // path and the failure path.
        Module1.kill(path, 1U);
        if (ErasedOnError(wall, status))
            return;
        // Only the new wall's id is output.
        SetDataProduct(DA, 0, wall.Id);
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallCreate"); }
    }      

  }
}
