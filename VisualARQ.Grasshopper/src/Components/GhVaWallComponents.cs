/*
 * Splits a wall into its path curve and its wall options, and both outputs are set only when the
 * wall input is read. The options output has the same parameter type as the Wall component's
 * Options input, so a wall's path and options can be wired back into it.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallComponents : VA_Component
  {
    public GhVaWallComponents() : base("Deconstruct Wall", "DeWall", "Deconstruct a wall into its constituent parts.", "VisualARQ", "01.Wall") { } 

    public override Guid ComponentGuid
    {
      get { return new Guid("{FD04D737-C58F-4F39-AFF3-07F8789E76AC}"); }
    }
    

    public override GH_Exposure Exposure
    {
      // Secondary exposure lists it after the primary Wall component in the same subcategory.
      get { return GH_Exposure.secondary; }
    }

    
    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaWallParam(), "Wall", "W",
        "Input wall",
        GH_ParamAccess.item);
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);

      pManager.AddParameter(
        new GhVaWallOptionParam(), "Options", "O",
        "Wall options",
        GH_ParamAccess.item);
    }

 
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaWall wall = null;
      // Reading through the product getter with a GhVaWall reference yields a wall object, and if
      // the read fails both outputs stay empty.
      if (GetDataProduct(DA, 0, ref wall))
      {        
        SetDataCurve(DA, 0, wall.PathCurve());
        SetDataOption(DA, 1, wall.Option());
      }
    }

 
    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallDecompose"); }
    }
  }
}
