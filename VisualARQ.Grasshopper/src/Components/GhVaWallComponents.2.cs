/*
 * Splits a wall into its path curve and its options. SolveInstance reads the wall from input 0 and
 * writes the curve to output 0 and the options to output 1.
 */
using System;

using Grasshopper.Kernel;

using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallComponents : VA_Component
  {
    public GhVaWallComponents() : base("Deconstruct Wall", "DeWall", "Deconstruct a wall into its constituent parts.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{FD04D737-C58F-4F39-AFF3-07F8789E76AC}");

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddCurveParameter ("Curve", "C", "Path curve", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaWallOptionParam(), "Options", "O", "Wall options", GH_ParamAccess.item);
    }
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaWall wall = null;
      // When GetDataProduct reports failure, the method returns before any output is set for this
      // solve.
      if (!GetDataProduct(DA, 0, ref wall))
        return;

      // The indices 0 and 1 match the registration order of Curve and Options.
      SetDataCurve  (DA, 0, wall.PathCurve());
      SetDataOption (DA, 1, wall.Option());
    }


    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallDecompose;


  }
}
