/*
 * Defines a Grasshopper component that splits a curtain wall cell with no divisions into its name
 * and its infill. It keeps the inputs of GhVaCurtainWallCellDecompose, since RegisterInputParams
 * is not overridden here. SolveInstance reads the cell and then writes each output through the
 * base helpers.
 */
using Rhino.Geometry;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellNoneDecompose : GhVaCurtainWallCellDecompose
    {
        public GhVaCurtainWallCellNoneDecompose() : base("Deconstruct Curtain Wall None Division Cell", "DeNoneDivCell", "Deconstruct a curtain wall cell with none divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{36770E68-85C5-4945-92C2-CE7A811A05C8}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            RegisterOutputNameParam(pManager);
            RegisterOutputInfillParam(pManager);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallCell cell = null;
            // When the cell can't be read, the method returns before either output helper runs.
            if (!GetDataComponent(DA, 0, ref cell))
                return;
            SetDataName(DA, cell);
            SetDataInfill(DA, 2, cell);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellNoneDecompose");
    }
}
