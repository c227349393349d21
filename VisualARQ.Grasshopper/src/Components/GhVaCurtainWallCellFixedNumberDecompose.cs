/*
 * Reads a fixed-number curtain wall cell from input 0 and outputs its name, its two division
 * counts and its infill. Both counts are stored under the key "CellCount": one on the cell and one
 * on its infill. A missing key gives 0 instead of an empty output.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using Rhino.Geometry;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// The cell input and the name and infill outputs come from GhVaCurtainWallCellDecompose.
  /// </summary>
  public class GhVaCurtainWallCellFixedNumberDecompose : GhVaCurtainWallCellDecompose
  {
    public GhVaCurtainWallCellFixedNumberDecompose()
      : base("Deconstruct Curtain Wall Fixed Number Cell", "DeFixedNumberCell",
        "Deconstruct a curtain wall cell with fixed number of divisions into its constituent parts.",
        "VisualARQ", "02.Curtain Wall")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("A752328E-0F9D-428B-9CFD-0A72671E5F97"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The name registration occupies outputs 0 and 1, so the counts land at indices 2 and 3.
      RegisterOutputNameParam(pManager);
      pManager.AddIntegerParameter("Vertical divisions", "V", "Number of vertical divisions", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Horizontal divisions", "H", "Number of horizontal divisions", GH_ParamAccess.item);
      RegisterOutputInfillParam(pManager);
    }

    /// <summary>
    /// The vertical divisions are the cell's own count; the horizontal ones its infill's.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaCurtainWallCell cell = null;
      // Without a cell, every output is left empty.
      if (!GetDataComponent(DA, 0, ref cell))
        return;
      SetDataName(DA, cell);
      // Reading the same key from the cell and from its infill gives the two directions.
      DA.SetData(2, cell.Value("CellCount", 0));
      DA.SetData(3, InfillValue(cell, "CellCount", 0));
      // The infill output is at index 4, right after the two counts.
      SetDataInfill(DA, 4, cell);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaCurtainWallCellFixedNumberDecompose");
      }
    }
  }
}
