/*
 * Builds a curtain wall cell split into a fixed number of divisions and outputs it. Inputs are
 * read first; any missing item stops the solve before anything is created. The cell is created in
 * the kernel database, then its infill is set, then the division counts are applied. Each step
 * runs only if the one before it returned eOk, and the final status goes to SetDataCell.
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
  /// The base class supplies the name, width and infill inputs and the cell output used below.
  /// </summary>
  public class GhVaCurtainWallCellFixedNumberCreate : GhVaCurtainWallCellCreate
  {
    public GhVaCurtainWallCellFixedNumberCreate()
      : base("Curtain Wall Fixed Number Cell", "FixedNumberCell",
        "Create a curtain wall cell with fixed number of divisions.",
        "VisualARQ", "02.Curtain Wall")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("0FC24594-307E-441C-8200-158A262CC81D"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
    {
      // The name registration takes input slots 0 and 1 (name and width), so the vertical count
      // sits at index 2.
      RegisterInputNameParam(pManager);
      // Both counts default to 3, so an unconnected component yields a 3 by 3 cell.
      pManager.AddIntegerParameter("Vertical divisions", "V", "Number of vertical divisions", GH_ParamAccess.item, 3);
      pManager.AddIntegerParameter("Horizontal divisions", "H", "Number of horizontal divisions", GH_ParamAccess.item, 3);
    }

    /// <summary>
    /// The infill inputs start at index 4, after the two division counts.
    /// </summary>
    protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
    {
      RegisterInputInfillParam(pManager);
    }

    /// <summary>
    /// Makes a cell divided into the numbers of columns and rows, with its infill, in the
    /// document's kernel database.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      string name = null;
      double width = 0, thickness = 0;
      int vertical = 0, horizontal = 0;
      VaDbGridAssemblyInfill.InfillType type = VaDbGridAssemblyInfill.InfillType.WALL_PROFILE;
      GhVaCurtainWallStyle style = null;
      // The reads short-circuit, so the first missing input ends the solve and no cell is made.
      if (!GetDataName(DA, ref name, ref width) || !DA.GetData(2, ref vertical) || !DA.GetData(3, ref horizontal) ||
        !GetDataInfill(DA, 4, ref type, ref thickness, ref style))
        return;
      Tibo.ErrorStatus status;
      // The cell is created before any validation of the counts, so a later failure leaves status
      // not eOk.
      Tibo.DbObject cell = CreateCell(name, width, out status);
      if (status == Tibo.ErrorStatus.eOk)
        status = SetInfill(cell, type, thickness, style);
      if (status == Tibo.ErrorStatus.eOk)
        status = Module1.setupInfillVertical((VaDbGridAssemblyInfill*)cell.Pointer, vertical, horizontal);
      // Called even on failure, so SetDataCell receives the failing status as well as the cell.
      SetDataCell(DA, cell, status);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaCurtainWallCellFixedNumber");
      }
    }
  }
}
