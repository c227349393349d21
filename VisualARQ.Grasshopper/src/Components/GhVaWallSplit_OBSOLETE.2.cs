/*
 * Registers a baking component that takes a wall and a split point and outputs the resulting walls
 * as a list.
 */
using System;

using Grasshopper.Kernel;

using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallSplit_OBSOLETE : VA_BakeComponent
  {
    public GhVaWallSplit_OBSOLETE() : base("Wall Split", "WallSplit", "Split a wall in two half using a path curve point.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{9B2B3975-E1F0-4BFE-8E3D-10B04DFEAC36}");
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
      // The split point is a single item, so each solve splits the wall at one point.
      pManager.AddPointParameter("Split point", "P", "Point for wall split", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The output uses list access because one split gives more than one wall.
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting walls", GH_ParamAccess.list);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallSplit;
  }
}
