/*
 * Declares the Grasshopper parameter that carries GhVaSlabOption values between components. It is
 * a persistent parameter, so it can hold a default set in code, as the slab create component does
 * for its Options input.
 */
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSlabOptionParam : TB_PersistentParam<GhVaSlabOption>
    {
        public GhVaSlabOptionParam() : base(
            new global::Grasshopper.Kernel.GH_InstanceDescription("SlabOpts", "SlabOpts", "Slab Options", null, null), false)
        { }

        public override System.Guid ComponentGuid => new System.Guid("{A1182CE4-D9B0-4CFB-AD8B-2B5C59201A91}");

        protected override System.Drawing.Bitmap Icon { get { return Properties.Resources.GhVaSlabOptionParam; } }
    }
}
