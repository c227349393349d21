/*
 * Declares the Grasshopper parameter for GhVaWindowStop values, built on GhVaComponentParam with a
 * fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowStopParam : GhVaComponentParam<GhVaWindowStop>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowStopParam" /> class.
        /// </summary>
        public GhVaWindowStopParam()
            : base(new GH_InstanceDescription("Window Stop", "Window Stop", "Represents an window stop.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{12B087EA-CEFD-422B-8DB6-F330C300166C}");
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
                return Module1.GetResourceBitmap("GhVaWindowStopParam");
            }
        }


    }
}
