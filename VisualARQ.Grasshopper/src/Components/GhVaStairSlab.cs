/*
 * Two stair slab components for the VisualARQ 08.Stair panel. One registers only an item output of
 * stair slab type. The other takes one stair slab and registers a text output for its name and a
 * number output for its thickness. Neither class overrides SolveInstance, so how values are
 * produced comes from VA_Component.
 */
using System;
using System.Drawing;
using System.Linq;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using Rhino;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaStairSlabCreate : VA_Component
    {
        public GhVaStairSlabCreate() : base("Stair Slab", "StairSlab",
            "Create a stair slab from atomic inputs.",
            "VisualARQ", "08.Stair") { }

        public override Guid ComponentGuid => new Guid("{FADC2EF2-275C-4C40-892B-1E48B95AF644}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairSlabParam(), "Stair slab", "S", "Resulting stair slab", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairSlab");
    }

    public class GhVaStairSlabDecompose : VA_Component
    {
        public GhVaStairSlabDecompose() : base("Deconstruct Stair Slab", "DeStairSlab",
            "Deconstruct a stair slab into its constituent parts.",
            "VisualARQ", "08.Stair") { }

        public override Guid ComponentGuid => new Guid("{D7733524-D174-4370-A011-243C00C1446A}");
        /// <summary>
        /// The deconstructing component sits one section below the creating one, in quarternary, as
        /// the Grasshopper enum spells it.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Item access: each solve takes one stair slab and gives one name and one thickness.
            pManager.AddParameter(new GhVaStairSlabParam(), "Stair slab", "S", "Input stair slab", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Slab name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairSlabDecompose");
    }
}
