/*
 * Declares Deconstruct Stair Slab, the reverse of Stair Slab. It reads one stair slab and outputs
 * its name and thickness at indexes 0 and 1, in the same order as Stair Slab's inputs.
 */
namespace VisualARQ.Grasshopper.Components
{
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using Types;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaStairSlabDecompose : VA_Component
    {
        public GhVaStairSlabDecompose() : base("Deconstruct Stair Slab", "DeStairSlab", "Deconstruct a stair slab into its constituent parts.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{D7733524-D174-4370-A011-243C00C1446A}"); }
        }

        public override GH_Exposure Exposure
        {
            // Quarternary exposure places it one group below Stair Slab, which is tertiary.
            get { return GH_Exposure.quarternary; }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairSlabParam(), "Stair slab", "S", "Input stair slab", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Slab name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaStairSlab slab = null;
            // Without a readable slab, the solve returns and both outputs stay empty.
            if (!GetDataComponent(DA, 0, ref slab))
                return;
            SetDataString(DA, 0, slab.Name);
            // The key "Thickness" is the one Stair Slab writes through SetPositive; 0.0 is passed
            // with it as the second argument.
            SetDataNumber(DA, 1, slab.Value("Thickness", 0.0));
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.GetResourceBitmap(GetType().Name); }
        }
    }
}
