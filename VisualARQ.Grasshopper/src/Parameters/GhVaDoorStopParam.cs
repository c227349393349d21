/*
 * Declares the Grasshopper parameter for GhVaDoorStop values, built on GhVaComponentParam with a
 * fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaDoorStopParam : GhVaComponentParam<GhVaDoorStop>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorStopParam" /> class.
        /// </summary>
        public GhVaDoorStopParam()
            : base(new GH_InstanceDescription("Door Stop", "Door Stop", "Represents an door stop.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{B62534EC-9F92-4BA3-B1A6-E407AE16AD35}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden exposure keeps it out of the tabs.
                return GH_Exposure.hidden;
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaDoorStopParam");
            }
        }


    }
}
