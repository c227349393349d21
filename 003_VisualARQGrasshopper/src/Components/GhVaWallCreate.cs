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

  /// <summary>
  /// Creates walls from a path curve and wall options, and bakes them through the base component.
  /// </summary>
  public class GhVaWallCreate: VA_BakeComponent
	{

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
      // Index 0 is the curve just added, so this line must stay right after it.
      SetDefaultPathCurve(pManager[0]);

      // Default options keep the Options input filled on a fresh component.
      var opt = new GhVaWallOptionParam(); 
      opt.AddPersistentData(new GhVaWallOption()); 
      pManager.AddParameter(opt, "Options", "O", "Wall options", GH_ParamAccess.item);

    }     


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      // List output, so one solve can produce more than one wall.
      pManager.AddParameter(
        new GhVaWallParam(), "Wall", "W",
        "Resulting wall",
        GH_ParamAccess.list);
    }


    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallCreate"); }
    }      

  }
}
