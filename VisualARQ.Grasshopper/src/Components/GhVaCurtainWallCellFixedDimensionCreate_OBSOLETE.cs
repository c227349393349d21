/*
 * Two Grasshopper components build a curtain wall cell whose infill is divided into rows and
 * columns of a fixed height and width. Each SolveInstance reads its inputs by index, so the
 * registration order in RegisterInputParamsBasic and RegisterInputParamsAdvanced must match the
 * GetData indices. The solve then creates the cell, sets its infill and sizes the infill's
 * divisions. Each kernel step runs only while the status is still eOk, and the last status goes to
 * SetDataCell. The hidden class has four basic inputs; the visible one adds two booleans and
 * stores them on the cell as its last steps.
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
    /// <summary>
    /// Hidden from the toolbar by its exposure but registered under its own GUID. Its inputs are
    /// name and width at 0 and 1, height 2, width 3, row fit 4, column fit 5, align 6 and infill
    /// from 7 on.
    /// </summary>
    public class GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE : GhVaCurtainWallCellCreate
    {
        #region Constructors
       
        /// <summary>
        /// Name, nickname, description and category are the same as the visible class below; only
        /// the GUID, exposure and inputs tell them apart.
        /// </summary>
        public GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE()
          : base("Curtain Wall Fixed Dimension Cell", "FixedDimCell", "Create a curtain wall cell with fixed size divisions.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        /// <summary>
        /// Grasshopper matches components in saved definitions by this GUID, so changing it would
        /// stop those definitions from finding this class.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{6AA7F4DC-2B0F-4C4F-8DDD-977C560827D0}"); }

        #region Inputs / Outputs
        /// <summary>
        /// The name, width and cell sizes, as Deconstruct Curtain Wall Fixed Dimension Cell
        /// (obsolete) outputs them: four inputs, ahead of the advanced ones.
        /// </summary>
        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            RegisterInputNameParam(pManager);
            pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
        }

        /// <summary>
        /// Adds the three layout inputs after the four basic ones, each with named values so the
        /// user can pick a code from a list; the infill inputs come last.
        /// </summary>
        protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
        {
            // Default 0 trims the last row of cells when the height does not divide evenly.
            pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
            // The fixed index 4 assumes RegisterInputParamsBasic has registered exactly four inputs;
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
            // Default 4 is Center. The nine codes run row by row from top left, so code = 3 × row
            // + column; for example, Bottom Middle = 3 × 2 + 1 = 7.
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
            RegisterInputInfillParam(pManager);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.hidden; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellFixedDim");
        #endregion

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Makes a cell divided into columns of the cell width and rows of the cell height, aligned
        /// and fitted as given, with its infill, in the document's kernel database.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            // These initial values are only placeholders, because the method returns before using
            // them if any read below fails.
            string name = null;
            double width = 0, cellHeight = 0, cellWidth = 0, thickness = 0;
            int rowFit = 0, columnFit = 0, align = 4;
            VaDbGridAssemblyInfill.InfillType type = VaDbGridAssemblyInfill.InfillType.WALL_PROFILE;
            GhVaCurtainWallStyle style = null;
            // The reads are chained with ||, so the first input that yields no data ends the solve
            // with no output set. GetDataName reads name and width at 0 and 1.
            if (!GetDataName(DA, ref name, ref width) || !DA.GetData(2, ref cellHeight) || !DA.GetData(3, ref cellWidth) ||
                !DA.GetData(4, ref rowFit) || !DA.GetData(5, ref columnFit) || !DA.GetData(6, ref align) ||
                !GetDataInfill(DA, 7, ref type, ref thickness, ref style))
                return;
            Tibo.ErrorStatus status;
            // CreateCell reports through status, and every later step checks it before touching
            // the cell.
            Tibo.DbObject cell = CreateCell(name, width, out status);
            if (status == Tibo.ErrorStatus.eOk)
                status = SetInfill(cell, type, thickness, style);
            // Runs only after the infill is set. The cell pointer is cast to
            // VaDbGridAssemblyInfill*, which is why the method is marked unsafe. The fit integers
            // are cast straight to FitType, so the 0 and 1 named values rely on the enum's
            // numbering.
            if (status == Tibo.ErrorStatus.eOk)
                status = Module1.setupInfillBySize((VaDbGridAssemblyInfill*)cell.Pointer, cellHeight, cellWidth,
                    (VaDbGridAssembly.FitType)rowFit, (VaDbGridAssembly.FitType)columnFit, align);
            // Reached whatever the status is, so SetDataCell gets the result of the first step
            // that failed, or eOk.
            SetDataCell(DA, cell, status);
        }
        #endregion

        #region Events

        #endregion
    }

    /// <summary>
    /// The toolbar version. A boolean follows each size, which shifts row fit, column fit, align
    /// and infill to indices 6 to 9.
    /// </summary>
    public class GhVaCurtainWallCellFixedDimensionCreate : GhVaCurtainWallCellCreate
    {
        #region Constructors

        public GhVaCurtainWallCellFixedDimensionCreate()
          : base("Curtain Wall Fixed Dimension Cell", "FixedDimCell", "Create a curtain wall cell with fixed size divisions.", "VisualARQ", "02.Curtain Wall")
        {
        }

        #region Properties
        /// <summary>
        /// A separate GUID from the hidden class, so Grasshopper treats the two as different
        /// components.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{00236DFB-5BA8-417D-A64C-1792D80093D4}"); }

        #region Inputs / Outputs
        /// <summary>
        /// The name, width, cell sizes and whether each is used, as Deconstruct Curtain Wall Fixed
        /// Dimension Cell outputs them; the sizes are used unless told otherwise.
        /// </summary>
        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            RegisterInputNameParam(pManager);
            pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
            // Defaults to true, so an unconnected input keeps the cell height fixed; the width
            // flag below does the same.
            pManager.AddBooleanParameter("Fixed Height", "FH", "Use fixed heigth or fill curtain wall's total height instead", GH_ParamAccess.item, true);
            pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Fixed Width", "FW", "Use fixed width or fill curtain wall's total length instead", GH_ParamAccess.item, true);
        }

        protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
        {
            // Reading ParamCount before each add gives the new input's index whatever the basic
            // inputs registered, unlike the fixed indices in the hidden class.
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
            // Same nine alignment codes and Center default as the hidden class.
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
            // The infill inputs start at index 9 here, which is where SolveInstance reads them
            // from.
            RegisterInputInfillParam(pManager);
        }
        #endregion

        #region Exposure
        /// <summary>
        /// Tertiary exposure puts it in the third section of the toolbar panel.
        /// </summary>
        public override GH_Exposure Exposure { get => GH_Exposure.tertiary; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellFixedDim");
        #endregion

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Makes a cell divided into columns of the cell width and rows of the cell height, aligned
        /// and fitted as given, with its infill, in the document's kernel database; it keeps
        /// whether each size is used.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double width = 0, cellHeight = 0, cellWidth = 0, thickness = 0;
            // Placeholders matching the parameter defaults; any failed read returns before they
            // are used.
            bool fixedHeight = true, fixedWidth = true;
            int rowFit = 0, columnFit = 0, align = 4;
            VaDbGridAssemblyInfill.InfillType type = VaDbGridAssemblyInfill.InfillType.WALL_PROFILE;
            GhVaCurtainWallStyle style = null;
            // The flags are read at 3 and 5, between the sizes, following the order in
            // RegisterInputParamsBasic.
            if (!GetDataName(DA, ref name, ref width) || !DA.GetData(2, ref cellHeight) || !DA.GetData(3, ref fixedHeight) ||
                !DA.GetData(4, ref cellWidth) || !DA.GetData(5, ref fixedWidth) || !DA.GetData(6, ref rowFit) ||
                !DA.GetData(7, ref columnFit) || !DA.GetData(8, ref align) || !GetDataInfill(DA, 9, ref type, ref thickness, ref style))
                return;
            Tibo.ErrorStatus status;
            Tibo.DbObject cell = CreateCell(name, width, out status);
            if (status == Tibo.ErrorStatus.eOk)
                status = SetInfill(cell, type, thickness, style);
            if (status == Tibo.ErrorStatus.eOk)
                status = Module1.setupInfillBySize((VaDbGridAssemblyInfill*)cell.Pointer, cellHeight, cellWidth,
                    (VaDbGridAssembly.FitType)rowFit, (VaDbGridAssembly.FitType)columnFit, align);
            // The flags are stored as named cell properties only after the sizes are set up and
            // only while every earlier step returned eOk. A failure here still reaches SetDataCell
            // through status.
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Kernel.Set(cell.Pointer, "FixedHeight", fixedHeight);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Kernel.Set(cell.Pointer, "FixedWidth", fixedWidth);
            SetDataCell(DA, cell, status);
        }
        #endregion

        #region Events

        #endregion
    }
}
