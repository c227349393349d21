/*
 * Declares the Grasshopper parameter that holds GhVaDoorLeafGlass values on top of
 * GhVaComponentParam, with a fixed component id, hidden exposure and a resource icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaDoorLeafGlassParam : GhVaComponentParam<GhVaDoorLeafGlass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorLeafGlassParam" /> class.
        /// </summary>
        public GhVaDoorLeafGlassParam()
            : base(new GH_InstanceDescription("Door Leaf Glass", "Door Leaf Glass", "Represents a door leaf glass.", null, null)) { }

        /// <summary>
        /// Grasshopper stores this id in saved definitions to recreate the parameter, so it must
        /// stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{F4037E0E-B45E-4BC2-9775-D19007FD3D6E}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden keeps the parameter off the component tabs.
                return GH_Exposure.hidden;
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaDoorLeafGlassParam");
            }
        }


    }
}
