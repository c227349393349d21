using System;
using System.Drawing;

using Grasshopper;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE : GhVaCurtainWallCellDecompose
    {
        #region Constructors
       
        public GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE()
          : base("Deconstruct Curtain Wall Fixed Dimension Cell", "DeFixedDimCell", "Deconstruct a curtain wall cell with fixed size divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        /// <summary>
        /// Kept hidden so older definitions load; the output order below must stay as it is for
        /// existing wires.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{0EFCBE69-5DB8-468D-941F-87E2337D14BC}"); }

        #region Inputs / Outputs
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            RegisterOutputNameParam(pManager);
            // Height and width come before the fit and align codes, which keep the same meanings
            // as the create component's inputs.
            pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);
            // Infill is the last output, which matches its position among the create inputs.
            RegisterOutputInfillParam(pManager);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.hidden; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDimDecompose;
        #endregion

        #endregion
        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
