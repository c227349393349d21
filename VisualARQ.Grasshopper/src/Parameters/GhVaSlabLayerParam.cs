/*
 * Declares the Grasshopper parameter for GhVaSlabLayer values, built on GhVaComponentParam with a
 * fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSlabLayerParam : GhVaComponentParam<GhVaSlabLayer>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaSlabLayerParam" /> class.
        /// </summary>
        public GhVaSlabLayerParam()
            : base(new GH_InstanceDescription("Slab Layer", "Slab Layer", "Represents a slab layer.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{1961E11B-0E97-49CC-9F2D-8045ABE3E644}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden exposure keeps it out of the component tabs.
                return GH_Exposure.hidden;
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaSlabLayerParam");
            }
        }
    }
}
