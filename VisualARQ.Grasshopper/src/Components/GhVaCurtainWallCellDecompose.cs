using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using TbDb;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Base for the components that take a curtain wall cell apart, sharing the cell input and
    /// common outputs.
    /// </summary>
    public abstract class GhVaCurtainWallCellDecompose : VA_Component
    {
        public GhVaCurtainWallCellDecompose(string name, string nickname, string description, string category, string subCategory) : base(name, nickname, description, category, subCategory)
        {
        }

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallCellParam(), "Cell", "C", "Input curtain wall cell", GH_ParamAccess.item);
        }

        #region Output params registration
        public void RegisterOutputNameParam(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Cell name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Cell width in parent cell", GH_ParamAccess.item);
        }
        public void RegisterOutputInfillParam(GH_OutputParamManager pManager)
        {
            // The infill is written as an integer: 0 = single panel, 1 = empty, 2 = curtain wall.
            pManager.AddIntegerParameter("Infill", "I", "Infill type\n0=Single panel, 1=Empty, 2=Curtain wall", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Infill panel thickness", GH_ParamAccess.item);
            // The style output goes with the curtain wall infill type (2).
            pManager.AddParameter(new GhVaCurtainWallStyleParam(), "Style", "S", "Curtain wall infill syle", GH_ParamAccess.item);
        }
        #endregion

        #region Data access
        /// <summary>
        /// Outputs the cell's name and width, outputs 0 and 1.
        /// </summary>
        public void SetDataName(IGH_DataAccess DA, GhVaCurtainWallCell cell)
        {
            SetDataString(DA, 0, cell.Name);
            SetDataNumber(DA, 1, cell.Value("Width", 0.0));
        }

        /// <summary>
        /// Outputs the cell's infill from pos on: the type as an integer, the panel thickness and
        /// the style (the empty style when it has the default one).
        /// </summary>
        public void SetDataInfill(IGH_DataAccess DA, int pos, GhVaCurtainWallCell cell)
        {
            DA.SetData(pos, (int)cell.Value("InfillType", VaDbGridAssemblyInfill.InfillType.WALL_PROFILE));
            SetDataNumber(DA, pos + 1, cell.Value("Thickness", 0.0));
            TbDbObjectId styleId = cell.Value("Style", TbDbObjectId.Null);
            SetDataStyle(DA, pos + 2, styleId.IsNull ? new GhVaCurtainWallStyle() : new GhVaCurtainWallStyle(styleId));
        }

        /// <summary>
        /// The solve the horizontal and vertical cell deconstructors share: the cell's name, width,
        /// type and cells.
        /// </summary>
        public unsafe void SolveGridCell(IGH_DataAccess DA)
        {
            GhVaCurtainWallCell cell = null;
            if (!GetDataComponent(DA, 0, ref cell) || !cell.IsObjectLoaded)
                return;
            SetDataName(DA, cell);
            DA.SetData(2, cell.Value("Type", 0));
            SetDataComponentList(DA, 3, (VaDbComponent*)cell.DbObject.Pointer);
        }

        /// <summary>
        /// The value the cell's infill (the grid of its second direction) holds under the name,
        /// else the fallback.
        /// </summary>
        public T InfillValue<T>(GhVaCurtainWallCell cell, string name, T fallback)
        {
            Tibo.DbObject infill = Tibo.CurtainWalls.Infill(cell.DbObject);
            return infill == null ? fallback : infill.Get(name, fallback);
        }
        #endregion
        #endregion
    }
}
