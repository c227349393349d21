/*
 * Declares the Grasshopper parameter for GhVaOpeningFrame values, built on GhVaComponentParam with
 * a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaOpeningFrameParam : GhVaComponentParam<GhVaOpeningFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaOpeningFrameParam" /> class.
        /// </summary>
        public GhVaOpeningFrameParam()
            : base(new GH_InstanceDescription("Opening Frame", "Opening Frame", "Represents an opening frame.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{7A56C452-6BD7-4E11-BBE2-1695F3FB6A4A}");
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
                return Module1.GetResourceBitmap("GhVaOpeningFrameParam");
            }
        }
    }
}
