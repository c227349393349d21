/*
 * Declares the Grasshopper parameter for GhVaStairSlab values, built on GhVaComponentParam with a
 * fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaStairSlabParam : GhVaComponentParam<GhVaStairSlab>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaStairSlabParam" /> class.
        /// </summary>
        public GhVaStairSlabParam()
            : base(new GH_InstanceDescription("Stair Slab", "Stair Slab", "Represents a stair slab.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{A12DC69E-2969-49CB-9231-E57B549821D9}");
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
                return Module1.GetResourceBitmap("GhVaStairSlabParam");
            }
        }


    }
}
