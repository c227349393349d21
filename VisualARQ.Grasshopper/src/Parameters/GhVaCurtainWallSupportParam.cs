/*
 * Declares the Grasshopper parameter for GhVaCurtainWallSupport values, built on
 * GhVaComponentParam with a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaCurtainWallSupportParam : GhVaComponentParam<GhVaCurtainWallSupport>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallSupportParam" /> class.
        /// </summary>
        public GhVaCurtainWallSupportParam()
            : base(new GH_InstanceDescription("Curtain Wall Support", "Curtain Wall Support", "Represents a curtain wall support.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{637141EA-713D-4012-BDC2-426B712D1599}");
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
                return Module1.GetResourceBitmap("GhVaCurtainWallSupportParam");
            }
        }
    }
}
