/*
 * Declares the Grasshopper parameter for slabs, a GhVaProductParamT over GhVaSlab, listed under
 * Params, Architectural objects. The slab components use it for their slab inputs and outputs, and
 * the roof explode component uses it for its list of slabs.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSlabParam : GhVaProductParamT<GhVaSlab>
    {
        public GhVaSlabParam() : base(
            new GH_InstanceDescription("Slab", "Slab", "Represents a list of slabs.", "Params", "Architectural objects"))
        { }

        public override System.Guid ComponentGuid => new System.Guid("{DD6CD639-01AC-4608-8D15-2245236114C1}");

        protected override System.Drawing.Bitmap Icon { get { return Properties.Resources.GhVaSlabParam; } }
    }
}
