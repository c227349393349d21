#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Style parameter specialised for slab styles, listed under the Architectural styles panel in
    /// Params.
    /// </summary>
    public class GhVaSlabStyleParam : GhVaStyleParam<GhVaSlabStyle>
    {
        /// <summary>
        /// The instance description sets the name, nickname and panel this parameter appears under
        /// on the canvas.
        /// </summary>
        public GhVaSlabStyleParam() : base(new GH_InstanceDescription("Slab Style", "SlabSty", "Represents a slab style.", "Params", "Architectural styles")) { }


        /// <summary>
        /// Gets the unique ID for this Param. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{360FEE94-A5CA-4C9C-AD32-0DF6C4AE5FC3}");

        /// <summary>
        /// Gets the exposure of this Param
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;
        
        /// <summary>
        /// Gets the icon for this param.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabStyleParam");
    }
}
