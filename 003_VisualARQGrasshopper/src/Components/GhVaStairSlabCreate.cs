namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using System.Linq;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    /// <summary>
    /// Produces a stair slab value for the stair style components.
    /// </summary>
    public class GhVaStairSlabCreate : VA_Component
    {
        public GhVaStairSlabCreate() : base("Stair Slab", "StairSlab", "Create a stair slab from atomic inputs.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{FADC2EF2-275C-4C40-892B-1E48B95AF644}"); }
        }

        /// <summary>
        /// The output type matches the input of the stair slab deconstructor.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairSlabParam(), "Stair slab", "S", "Resulting stair slab", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            // The icon name is a literal and does not match this class's type name.
            get { return Module1.drk("GhVaStairSlab"); }
        }
    }
}
