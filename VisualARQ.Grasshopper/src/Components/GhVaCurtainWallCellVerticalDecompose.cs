/*
 * Defines a Grasshopper component that splits a vertically divided curtain wall cell into its
 * name, subdivision type and list of subcells. All of the work happens in the base method
 * SolveGridCell. Here it is called with its default second argument, while
 * GhVaCurtainWallCellVerticalCreate passes false.
 */
using Rhino.Geometry;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellVerticalDecompose : GhVaCurtainWallCellDecompose
    {
        public GhVaCurtainWallCellVerticalDecompose() : base("Deconstruct Curtain Wall Vertical Cell", "DeVertCell", "Deconstruct a curtain wall cell with vertical divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{41E8632F-0C51-44E3-ADD4-F6A3FA66751A}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            RegisterOutputNameParam(pManager);
            // The output integer uses the same codes as the create component's Type input, where 0
            // is percentage and 1 is fixed dimensions.
            pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item);
            // List access lets the output hold every child cell of the divided cell.
            pManager.AddParameter(new GhVaCurtainWallCellParam(), "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveGridCell(DA);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellVerticalDecompose");
    }
}
