/*
 * Declares a Grasshopper component that takes a column, an extend direction and a list of
 * geometries, and outputs a resulting column. This class sets up the inputs, output, component id
 * and icon, and baking comes from VA_BakeComponent.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaColumnExtend : VA_BakeComponent
    {
        public GhVaColumnExtend() : base("Column Extend", "ColumnExtnd", "Create a column extending an existing one to a list of geometries.", "VisualARQ", "04.Column") { }
        public override Guid ComponentGuid
        {
            get { return new Guid("1A81A629-CEBD-4D80-BE3E-DC515A5FED17"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaColumnParam(), "Column", "C", "Input Column", GH_ParamAccess.item);
            // Direction is an integer input that defaults to 0 (Top). A value of 1 selects Bottom.
            AddEnumParameter(pManager, "Direction", "D", "Extend direction\n0=Top, 1=Bottom", GH_ParamAccess.item, 0);

            // Index 1 is the Direction input just added, because Column took index 0. If the cast
            // gives null, the named values are skipped and the input still takes plain integers.
            Param_Enum direction = pManager[1] as Param_Enum;
            if (null != direction)
            {
                direction.AddNamedValue("Top", 0, null);
                direction.AddNamedValue("Bottom", 1, null);
            }

            // List access passes every target geometry of a branch to a single solve call.
            pManager.AddGeometryParameter("Geometry", "G", "Geometry to extend to", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaColumnParam(), "Column", "C", "Resulting Column", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk("GhVaColumnExtend"); }
        }
    }
}
