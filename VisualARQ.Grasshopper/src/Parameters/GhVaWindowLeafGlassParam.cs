/*
 * Declares the Grasshopper parameter that holds GhVaWindowLeafGlass values on top of
 * GhVaComponentParam, with a fixed component id, hidden exposure and a resource icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowLeafGlassParam : GhVaComponentParam<GhVaWindowLeafGlass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowLeafGlassParam" /> class.
        /// </summary>
        public GhVaWindowLeafGlassParam()
            : base(new GH_InstanceDescription("Window Leaf Glass", "Window Leaf Glass", "Represents an window leaf glass.", null, null)) { }

        /// <summary>
        /// Grasshopper stores this id in saved definitions to recreate the parameter, so it must
        /// stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{D8096AE3-3985-4B47-85B5-34AF61A82BCB}");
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
                return Module1.GetResourceBitmap("GhVaWindowLeafGlassParam");
            }
        }

    }
}
