/*
 * Reads one curtain wall cell from input 0 and writes its fixed-size settings to separate outputs.
 * Each cell setting splits over two objects: one value comes from the cell itself and the matching
 * value from its infill, usually under the same key. Each value is read with a default, so a
 * missing key still yields an output. Alignment is the one value built from both objects at once.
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
  /// Inherits the cell input and the shared name and infill output helpers from
  /// GhVaCurtainWallCellDecompose.
  /// </summary>
  public class GhVaCurtainWallCellFixedDimensionDecompose : GhVaCurtainWallCellDecompose
  {
    public GhVaCurtainWallCellFixedDimensionDecompose()
      : base("Deconstruct Curtain Wall Fixed Dimension Cell", "DeFixedDimCell",
        "Deconstruct a curtain wall cell with fixed size divisions into its constituent parts.",
        "VisualARQ", "02.Curtain Wall")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("4E6202C4-2116-4A09-891C-2936E817B51D"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The name registration fills the first two output slots, so the Height output is written at
      // index 2.
      RegisterOutputNameParam(pManager);
      pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Fixed Height", "FH", "Use fixed heigth or fill curtain wall's total height instead",
        GH_ParamAccess.item);
      pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Fixed Width", "FW", "Use fixed width or fill curtain wall's total length instead",
        GH_ParamAccess.item);
      // Row fit and column fit are integers, so the fit enums are cast to int when written.
      pManager.AddIntegerParameter("Row fit", "Rf",
        "Row treatment of last element\n" + "0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Column fit", "Cf",
        "Column treatment of last element\n" + "0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
      // The nine codes combine a vertical and a horizontal choice, which is why the output needs
      // both the cell's and the infill's start/end fit.
      pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n" +
        "0=Top Left, 1=Top Middle, 2=Top Right\n" + "3=Middle Left, 4=Center, 5=Middle Right\n" +
        "6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);
      // The infill output follows Align and is written at index 9.
      RegisterOutputInfillParam(pManager);
    }

    /// <summary>
    /// The cell width, row fit and vertical alignment are the cell's own; the cell height, column
    /// fit and horizontal alignment its infill's.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaCurtainWallCell cell = null;
      // With no cell on input 0, nothing is written and every output stays empty.
      if (!GetDataComponent(DA, 0, ref cell))
        return;
      SetDataName(DA, cell);
      // Height and Width both read the key "CellSize": height from the infill, width from the
      // cell.
      SetDataNumber(DA, 2, InfillValue(cell, "CellSize", 0.0));
      // The fixed flags default to true when the key is absent.
      DA.SetData(3, cell.Value("FixedHeight", true));
      SetDataNumber(DA, 4, cell.Value("CellSize", 0.0));
      DA.SetData(5, cell.Value("FixedWidth", true));
      DA.SetData(6, (int)cell.Value("RowFit", VaDbGridAssembly.FitType.TRIM_LAST_CELL));
      // The Column fit output reads the infill's "RowFit" key; the infill's rows are the cell's
      // columns.
      DA.SetData(7, (int)InfillValue(cell, "RowFit", VaDbGridAssembly.FitType.TRIM_LAST_CELL));
      // Both start/end fits default to START_FIT_IS_FORCED, and Module1 turns the pair into one
      // 0–8 alignment code.
      DA.SetData(8, Module1.GridAssemblyInfillAlignToGhAssemblyInfillAlign(cell.Value("StartEndFit", VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED),
        InfillValue(cell, "StartEndFit", VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED)));
      SetDataInfill(DA, 9, cell);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaCurtainWallCellFixedDimDecompose");
      }
    }
  }
}
