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
        #endregion

        #endregion
    }
}
