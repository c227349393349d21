/*
 * Provides the shared base for Grasshopper components that build curtain wall cells, along with
 * the variant whose cell has no divisions. The base registers the common Name and Width inputs and
 * the single Cell output. It also offers a helper that tags the style input with an infill type
 * before reading it. Subclasses call RegisterInputNameParam before adding anything else, so Name
 * and Width take input indexes 0 and 1 and the rest follow after them.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public abstract class GhVaCurtainWallCellCreate : VA_Component
    {
        public GhVaCurtainWallCellCreate(string name, string nickname, string description,
       string category, string subCategory)
      : base(name, nickname, description, category, subCategory)
        {
        }

        public void RegisterInputNameParam(GH_InputParamManager pManager)
        {
            // The defaults let the component solve with nothing wired, giving a cell named "Cell"
            // with width 1.0.
            pManager.AddTextParameter("Name", "N", "Cell name", GH_ParamAccess.item, "Cell");
            pManager.AddNumberParameter("Width", "W", "Cell width in parent cell", GH_ParamAccess.item, 1.0);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallCellParam(), "Cell", "C", "Resulting curtain wall cell", GH_ParamAccess.item);
        }

        /// <summary>
        /// Returns false only when the infill type is CurtainWall and the three-argument
        /// GetDataStyle overload fails to read a style at pos. For any other infill type it returns
        /// true and leaves pStyle as it was passed in.
        /// </summary>
        public bool GetDataStyle<T>(IGH_DataAccess DA, int pos, VaDbGridAssemblyInfill.InfillType type, ref T pStyle) where T : Types.GhVaStyle
        {
            Parameters.GhVaCurtainWallStyleParam iParam = null;
            // An explicit cast throws if the parameter at pos is of another type, so pos must
            // index a GhVaCurtainWallStyleParam.
            iParam = (Parameters.GhVaCurtainWallStyleParam)GetParam(pos);
            if (iParam != null)
            {
                iParam.SetType((int)type); // infill type
            }

            // No infill style input retrieved for Single Panel type - default style is used
            if (type == VaDbGridAssemblyInfill.InfillType.CurtainWall && !GetDataStyle(DA, pos, ref pStyle))
            {
                return false;
            }

            return true;
        }
    }

    public class GhVaCurtainWallCellNoneCreate : GhVaCurtainWallCellCreate
    {
        public GhVaCurtainWallCellNoneCreate() : base("Curtain Wall None Division Cell", "NoneDivCell",
             "Create a curtain wall cell with none divisions.",
             "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid => new Guid("{18284CCE-6339-4A10-B851-659638DD945F}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Registering Name and Width first keeps them at indexes 0 and 1, ahead of the infill
            // inputs.
            RegisterInputNameParam(pManager);

            RegisterInputInfillParam(pManager);
        }

        protected override Bitmap Icon => Module1.drk("GhVaCurtainWallCellNone");
    }
}
