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

using VisualARQ.CurtainWalls;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Hidden and kept only for older files; it uses hard-coded parameter indices, unlike the
    /// current version.
    /// </summary>
    public class GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE : GhVaCurtainWallCellCreate
    {
        #region Constructors
       
        public GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE()
          : base("Curtain Wall Fixed Dimension Cell", "FixedDimCell", "Create a curtain wall cell with fixed size divisions.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{6AA7F4DC-2B0F-4C4F-8DDD-977C560827D0}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
        {
            pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
            // The fixed index 4 assumes the base class has already registered exactly four inputs;
            // if that count changes, the named values are silently dropped.
            if (pManager[4] is Param_Integer rowFitParam)
            {
                rowFitParam.AddNamedValue("Trim last cell to fit", 0);
                rowFitParam.AddNamedValue("Extend last cell to fit", 1);
            }
            pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
            if (pManager[5] is Param_Integer colFitParam)
            {
                colFitParam.AddNamedValue("Trim last cell to fit", 0);
                colFitParam.AddNamedValue("Extend last cell to fit", 1);
            }
            // The default of 4 is Center; codes run row by row, so code = 3 * row + column, for
            // example Bottom Right = 3 * 2 + 2 = 8.
            pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, 4);
            if (pManager[6] is Param_Integer alignParam)
            {
                //top
                alignParam.AddNamedValue("Top Left", 0);
                alignParam.AddNamedValue("Top Middle", 1);
                alignParam.AddNamedValue("Top Right", 2);
                //middle
                alignParam.AddNamedValue("Middle Left", 3);
                alignParam.AddNamedValue("Center", 4);
                alignParam.AddNamedValue("Middle Right", 5);
                //bottom
                alignParam.AddNamedValue("Bottom Left", 6);
                alignParam.AddNamedValue("Bottom Middle", 7);
                alignParam.AddNamedValue("Bottom Right", 8);
            }
            // The infill input is added last, after the three integer inputs, so any index-based
            // access to it depends on this order.
            RegisterInputInfillParam(pManager);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.hidden; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDim;
        #endregion

        #endregion
        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }

    /// <summary>
    /// The current version reads ParamCount before each add, so the named values land on the right
    /// parameter whatever the base class registers first.
    /// </summary>
    public class GhVaCurtainWallCellFixedDimensionCreate : GhVaCurtainWallCellCreate
    {
        #region Constructors

        public GhVaCurtainWallCellFixedDimensionCreate()
          : base("Curtain Wall Fixed Dimension Cell", "FixedDimCell", "Create a curtain wall cell with fixed size divisions.", "VisualARQ", "02.Curtain Wall")
        {
        }

        #region Properties
        public override Guid ComponentGuid { get => new Guid("{00236DFB-5BA8-417D-A64C-1792D80093D4}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
        {
            // ParamCount taken before the add is the index the new parameter receives, for example
            // 4 if the base class added four inputs.
            int rowFitParamIndex = pManager.ParamCount;
            pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
            if (pManager[rowFitParamIndex] is Param_Integer rowFitParam)
            {
                rowFitParam.AddNamedValue("Trim last cell to fit", 0);
                rowFitParam.AddNamedValue("Extend last cell to fit", 1);
            }

            int colFitParamIndex = pManager.ParamCount;
            pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
            if (pManager[colFitParamIndex] is Param_Integer colFitParam)
            {
                colFitParam.AddNamedValue("Trim last cell to fit", 0);
                colFitParam.AddNamedValue("Extend last cell to fit", 1);
            }

            int alignFitParamIndex = pManager.ParamCount;
            // Same row-by-row codes as the obsolete version, defaulting to 4 (Center), so older
            // files map to the same meaning.
            pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, 4);
            if (pManager[alignFitParamIndex] is Param_Integer alignParam)
            {
                //top
                alignParam.AddNamedValue("Top Left", 0);
                alignParam.AddNamedValue("Top Middle", 1);
                alignParam.AddNamedValue("Top Right", 2);
                //middle
                alignParam.AddNamedValue("Middle Left", 3);
                alignParam.AddNamedValue("Center", 4);
                alignParam.AddNamedValue("Middle Right", 5);
                //bottom
                alignParam.AddNamedValue("Bottom Left", 6);
                alignParam.AddNamedValue("Bottom Middle", 7);
                alignParam.AddNamedValue("Bottom Right", 8);
            }
            RegisterInputInfillParam(pManager);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.tertiary; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDim;
        #endregion

        #endregion
        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
