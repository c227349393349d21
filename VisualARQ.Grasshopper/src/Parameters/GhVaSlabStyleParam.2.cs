/*
 * Declares the Grasshopper parameter for slab styles, built on the generic GhVaStyleParam over
 * GhVaSlabStyle and listed under Params, Architectural styles. The roof style components use it
 * for their slab style input and output.
 */
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSlabStyleParam : GhVaStyleParam<GhVaSlabStyle>
    {
        public GhVaSlabStyleParam() : base(
            new GH_InstanceDescription("Slab Style", "SlabSty", "Represents a slab style.", "Params", "Architectural styles"))
        {}

        public override System.Guid ComponentGuid => new System.Guid("{360FEE94-A5CA-4C9C-AD32-0DF6C4AE5FC3}");

        protected override System.Drawing.Bitmap Icon { get { return Properties.Resources.GhVaSlabStyleParam; } }
    }
}
