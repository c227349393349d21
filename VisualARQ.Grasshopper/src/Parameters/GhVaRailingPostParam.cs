/*
 * Declares the Grasshopper parameter for GhVaRailingPost values, built on GhVaComponentParam with
 * a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaRailingPostParam : GhVaComponentParam<GhVaRailingPost>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaRailingPostParam" /> class.
        /// </summary>
        public GhVaRailingPostParam()
            : base(new GH_InstanceDescription("Railing Post", "Railing Post", "Represents a railing post.", null, null)) { }


        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{6E0B6D87-317D-4182-B081-1F8C816BFE29}");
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
                return Module1.GetResourceBitmap("GhVaRailingPostParam");
            }
        }


    }
}
