/*
 * Reads a fixed-dimension curtain wall cell back into the values the hidden fixed-dimension Create
 * component takes, in the same order, so its outputs can feed those inputs. Properties of the cell
 * and of its infill are read by name, and two start/end fit values are merged into one alignment
 * code.
 */
using VisualARQ.Grasshopper.Types;
using System;
using System.Drawing;

using Grasshopper;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Hidden from the toolbar and registered under its own GUID. Its outputs mirror the hidden
    /// Create component's inputs, with infill from index 7.
    /// </summary>
    public class GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE : GhVaCurtainWallCellDecompose
    {
        #region Constructors
       
        public GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE()
          : base("Deconstruct Curtain Wall Fixed Dimension Cell", "DeFixedDimCell", "Deconstruct a curtain wall cell with fixed size divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{0EFCBE69-5DB8-468D-941F-87E2337D14BC}"); }

        #region Inputs / Outputs
        /// <summary>
        /// Name and width come first through RegisterOutputNameParam, so height and width land at 2
        /// and 3 as in the Create component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            RegisterOutputNameParam(pManager);
            pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);
            RegisterOutputInfillParam(pManager);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.hidden; }
        #endregion

        #region Icon
        /// <summary>
        /// The cell width, row fit and vertical alignment are the cell's own; the cell height,
        /// column fit and horizontal alignment its infill's.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallCell cell = null;
            // With no cell on input 0 the method returns and sets no outputs.
            if (!GetDataComponent(DA, 0, ref cell))
                return;
            SetDataName(DA, cell);
            // The same property name, CellSize, gives the height when read from the infill and the
            // width when read from the cell.
            SetDataNumber(DA, 2, InfillValue(cell, "CellSize", 0.0));
            SetDataNumber(DA, 3, cell.Value("CellSize", 0.0));
            // Fit types are cast to int to match the 0 and 1 codes of the integer outputs.
            DA.SetData(4, (int)cell.Value("RowFit", VaDbGridAssembly.FitType.TRIM_LAST_CELL));
            DA.SetData(5, (int)InfillValue(cell, "RowFit", VaDbGridAssembly.FitType.TRIM_LAST_CELL));
            DA.SetData(6, Module1.GridAssemblyInfillAlignToGhAssemblyInfillAlign(cell.Value("StartEndFit", VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED),
                InfillValue(cell, "StartEndFit", VaDbGridAssembly.StartEndFit.START_FIT_IS_FORCED)));
            // Infill data starts at index 7, the same index the Create component reads its infill
            // from.
            SetDataInfill(DA, 7, cell);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellFixedDimDecompose");
        #endregion

        #endregion
        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
