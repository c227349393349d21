/*
 * Reverses the horizontal cell create component. It takes one curtain wall cell and outputs its
 * name outputs, its subdivision type code and its child cells, with the filling of those outputs
 * left to SolveGridCell in GhVaCurtainWallCellDecompose.
 */
using System;
using System.Drawing;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellHorizontalDecompose : GhVaCurtainWallCellDecompose
    {
        #region Constructors
       
        public GhVaCurtainWallCellHorizontalDecompose()
          : base("Deconstruct Curtain Wall Horizontal Cell", "DeHorizCell", "Deconstruct a curtain wall cell with horizontal divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{60B25EC2-C19C-43F3-99F5-AAEFC2CEEE5C}"); }

        #region Inputs / Outputs
        /// <summary>
        /// Outputs mirror the horizontal create inputs in the same order: name, type, then the
        /// child cells.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The name outputs come first, as in the other cell deconstructs, so the type output
            // lands after them.
            RegisterOutputNameParam(pManager);
            // Type keeps the create component's codes, 0 for percentage and 1 for fixed
            // dimensions.
            pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item);
            // List access returns all the child cells of one cell as a single list, matching the
            // list input of the create component.
            pManager.AddParameter(new GhVaCurtainWallCellParam(), "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.quarternary; }
        #endregion

        #region Icon
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            // The create component calls this base method with a second argument of true; here
            // that argument is left out.
            SolveGridCell(DA);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellHorizontalDecompose");
        #endregion

        #endregion

        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
