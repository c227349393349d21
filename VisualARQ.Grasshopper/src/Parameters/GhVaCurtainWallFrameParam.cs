/*
 * Declares the Grasshopper parameter for GhVaCurtainWallFrame values, built on GhVaComponentParam
 * with a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaCurtainWallFrameParam : GhVaComponentParam<GhVaCurtainWallFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallFrameParam" /> class.
        /// </summary>
        public GhVaCurtainWallFrameParam()
            : base(new GH_InstanceDescription("Curtain Wall Frame", "Curtain Wall Frame", "Represents a curtain wall frame.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{498DF049-359D-41F3-8609-40D493368803}");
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
                return Module1.GetResourceBitmap("GhVaCurtainWallFrameParam");
            }
        }
    }
}
