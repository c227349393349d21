/*
 * Defines the component that splits a vertical-division curtain wall cell into its name, width,
 * subdivision type and child cells. Its outputs mirror the inputs of the matching create
 * component.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellVerticalDecompose : GhVaCurtainWallCellDecompose
    {
        public GhVaCurtainWallCellVerticalDecompose() : base("Deconstruct Curtain Wall Vertical Cell", "DeVertCell",
        "Deconstruct a curtain wall cell with vertical divisions into its constituent parts.",
        "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid => new Guid("{41E8632F-0C51-44E3-ADD4-F6A3FA66751A}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            RegisterOutputNameParam(pManager);

            // The type comes out as the same integer code the create component takes: 0 for
            // percentage, 1 for fixed dimensions.
            pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item);
            // Children come out as a list, one item per subcell.
            pManager.AddParameter(new Parameters.GhVaCurtainWallCellParam(), "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
        }

        protected override Bitmap Icon => Module1.drk("GhVaCurtainWallCellVerticalDecompose");
    }
}
