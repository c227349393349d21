/*
 * Defines the component that builds a curtain wall cell split by vertical divisions, from a name,
 * a width, a subdivision type and a list of child cells. The inputs start with the shared Name and
 * Width pair, then Type, with the children last.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellVerticalCreate : GhVaCurtainWallCellCreate
    {
        public GhVaCurtainWallCellVerticalCreate()
            : base("Curtain Wall Vertical Cell", "VertCell", "Create a curtain wall cell with vertical divisions.",
          "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid => new Guid("{1C5FB6CA-ABC1-4FA6-B3C7-6D62F7738828}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            RegisterInputNameParam(pManager);

            // type :: VaDbGridAssemblyRow::DivisionType
            pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item, 0);

            global::Grasshopper.Kernel.Parameters.Param_Integer p1 = null;
            p1 = pManager[1] as global::Grasshopper.Kernel.Parameters.Param_Integer;
            if (p1 != null)
            {
                p1.AddNamedValue("Percentage value", 0);
                p1.AddNamedValue("Fixed dimensions", 1);
            }

            // List access lets any number of subcells, including none, be wired in as children of
            // this cell.
            pManager.AddParameter(new Parameters.GhVaCurtainWallCellParam(), "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
        }

        protected override Bitmap Icon => Module1.drk("GhVaCurtainWallCellVertical");
    }
}
