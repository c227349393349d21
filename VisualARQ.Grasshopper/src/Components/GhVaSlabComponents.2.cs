/*
 * Splits a slab into its base surface, its boundary curves and its options. SolveInstance reads
 * the slab from input 0. Only when that read succeeds does it write three outputs, and their
 * indexes 0, 1 and 2 must match the order set in RegisterOutputParams.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSlabComponents : VA_Component
    {
        public GhVaSlabComponents() :
            base("Deconstruct Slab", "DeSlab", "Deconstruct a slab into its constituent parts.", "VisualARQ", "10.Slab") { }

        public override System.Guid ComponentGuid => new System.Guid("{2C194B5C-A459-48CF-8170-C3474E6DD0ED}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaSlabDecompose;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddSurfaceParameter("Surface", "S", "Base surface", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curves", "C", "Boundary curves", GH_ParamAccess.list);
            pManager.AddParameter(new GhVaSlabOptionParam(), "Options", "O", "Slab options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaSlab slb = null;
            // If no slab can be read, the method returns early and sets none of the three outputs.
            if (!GetDataProduct(DA, 0, ref slb)) return;
            SetDataSurface(DA, 0, slb.BaseSurface());
            // The boundary curves are written through a list setter, matching the list access of
            // output 1.
            SetDataCurveList(DA, 1, slb.BaseCurves());
            SetDataOption(DA, 2, slb.Option());
        }
    }
}
