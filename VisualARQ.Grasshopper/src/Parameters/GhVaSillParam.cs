/*
 * Declares the Grasshopper parameter for GhVaSill values, built on GhVaComponentParam with a fixed
 * id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSillParam : GhVaComponentParam<GhVaSill>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaSillParam" /> class.
        /// </summary>
        public GhVaSillParam()
            : base(new GH_InstanceDescription("Window Sill", "Window Sill", "Represents an window sill.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{AED692A0-78D9-4B28-A879-8F11EE555521}");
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
                return Module1.GetResourceBitmap("GhVaSillParam");
            }
        }


    }
}
