using Grasshopper.Kernel;
using System.Runtime.InteropServices;
using TbDb;
namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Base for the curtain wall cell builders, holding the inputs and output they share.
    /// </summary>
    public abstract class GhVaCurtainWallCellCreate : VA_Component
    {
        public GhVaCurtainWallCellCreate(string name, string nickname, string description, string category, string subCategory) : base(name, nickname, description, category, subCategory)
        {
        }

        #region Methods

        #region Input params registration
        public void RegisterInputNameParam(GH_InputParamManager pManager)
        {
            // Defaults are the name "Cell" and width 1, as measured within the parent cell.
            pManager.AddTextParameter("Name", "N", "Cell name", GH_ParamAccess.item, "Cell");
            pManager.AddNumberParameter("Width", "W", "Cell width in parent cell", GH_ParamAccess.item, 1);
        }

        /// <summary>
        /// The infill inputs, as the cell deconstructors output them: the infill as an integer
        /// (0 = single panel, 1 = empty, 2 = curtain wall), the panel thickness and the style of a
        /// curtain wall infill (the empty style stands for the default one).
        /// </summary>
        public void RegisterInputInfillParam(GH_InputParamManager pManager)
        {
            pManager.AddIntegerParameter("Infill", "I", "Infill type\n0=Single panel, 1=Empty, 2=Curtain wall", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Thickness", "T", "Infill panel thickness", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultPanelThickness);
            var styleParam = new Parameters.GhVaCurtainWallStyleParam();
            styleParam.AddPersistentData(new Types.GhVaCurtainWallStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Curtain wall infill syle", GH_ParamAccess.item);
        }
        #endregion

        #region Outpuput params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallCellParam(), "Cell", "C", "Resulting curtain wall cell", GH_ParamAccess.item);
        }
        #endregion

        #region Data access
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetDataStyle<T>(IGH_DataAccess DA, int pos, VaDbGridAssemblyInfill.InfillType type, ref T pStyle) where T : Types.GhVaStyle
        {
            var styleParam = (Parameters.GhVaCurtainWallStyleParam)GetParam(pos);
            if (styleParam != null)
            {
                // The type is set on the parameter before the data is read, so the parameter knows
                // the current infill.
                styleParam.SetType((int)type);
            }

            // Other infill types need no style, so they return true even when no style is given.
            if (type == VaDbGridAssemblyInfill.InfillType.eCurtainWall && !GetDataStyle(DA, pos, ref pStyle))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Reads the name and width, inputs 0 and 1.
        /// </summary>
        public bool GetDataName(IGH_DataAccess DA, ref string name, ref double width)
        {
            return DA.GetData(0, ref name) && DA.GetData(1, ref width);
        }

        /// <summary>
        /// Reads the infill inputs from pos on: the type, the thickness and, for a curtain wall
        /// infill only, the style (left null otherwise).
        /// </summary>
        public bool GetDataInfill(IGH_DataAccess DA, int pos, ref VaDbGridAssemblyInfill.InfillType type, ref double thickness, ref Types.GhVaCurtainWallStyle style)
        {
            int infill = 0;
            if (!DA.GetData(pos, ref infill) || !DA.GetData(pos + 1, ref thickness))
                return false;
            type = (VaDbGridAssemblyInfill.InfillType)infill;
            return GetDataStyle(DA, pos + 2, type, ref style);
        }

        /// <summary>
        /// Makes a cell of the name and width in the document's kernel database; the status says
        /// whether the width was refused.
        /// </summary>
        public unsafe Tibo.DbObject CreateCell(string name, double width, out Tibo.ErrorStatus status)
        {
            Tibo.DbObject cell = Tibo.Database.Active.Add("VaDbCurtainWallCell", null, name);
            status = Tibo.Kernel.SetPositive(cell.Pointer, "Width", width);
            return cell;
        }

        /// <summary>
        /// Gives the cell its infill: the type, the panel thickness and the style (none for the
        /// default one).
        /// </summary>
        public unsafe Tibo.ErrorStatus SetInfill(Tibo.DbObject cell, VaDbGridAssemblyInfill.InfillType type, double thickness, Types.GhVaCurtainWallStyle style)
        {
            VaDbGridAssemblyInfill* pInfill = (VaDbGridAssemblyInfill*)cell.Pointer;
            Module1.GridAssemblyInfillSetInfillType(pInfill, type);
            Tibo.ErrorStatus status = Module1.GridAssemblyInfillSetThickness(pInfill, thickness);
            if (status == Tibo.ErrorStatus.eOk && style != null)
                status = Module1.GridAssemblyInfillSetStyle(pInfill, style.Id);
            return status;
        }

        /// <summary>
        /// Outputs the cell when the status is eOk; else erases it and shows the error.
        /// </summary>
        public void SetDataCell(IGH_DataAccess DA, Tibo.DbObject cell, Tibo.ErrorStatus status)
        {
            if (ErasedOnError(cell, status))
                return;
            DA.SetData(0, new Types.GhVaCurtainWallCell(cell.Id));
        }

        /// <summary>
        /// The solve the horizontal and vertical cells share: a cell of the name and width set up as a
        /// grid of the direction, with the type (input 2) and copies of the cells (input 3).
        /// </summary>
        public unsafe void SolveGridCell(IGH_DataAccess DA, bool horizontal)
        {
            string name = null;
            double width = 0;
            int type = 0;
            var cells = new System.Collections.Generic.List<Types.GhVaComponent>();
            if (!GetDataName(DA, ref name, ref width) || !DA.GetData(2, ref type) || !DA.GetDataList(3, cells))
                return;
            Tibo.ErrorStatus status;
            Tibo.DbObject cell = CreateCell(name, width, out status);
            var pGrid = (VaDbGridAssembly*)cell.Pointer;
            if (status == Tibo.ErrorStatus.eOk)
                status = horizontal ? Module1.setupHorizontalGridAssembly(pGrid) : Module1.setupVerticalGridAssembly(pGrid);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Kernel.Set(cell.Pointer, "Type", type);
            if (status == Tibo.ErrorStatus.eOk && !new Types.GhVaCurtainWallCell(cell.Id).AddComponents(cells))
                status = Tibo.ErrorStatus.eNullPtr;
            SetDataCell(DA, cell, status);
        }
        #endregion

        #endregion
    }
}
