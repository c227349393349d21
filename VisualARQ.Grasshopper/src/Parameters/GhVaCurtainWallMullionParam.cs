/*
 * Declares the Grasshopper parameter for GhVaCurtainWallMullion values, built on
 * GhVaComponentParam with a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaCurtainWallMullionParam : GhVaComponentParam<GhVaCurtainWallMullion>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallMullionParam" /> class.
        /// </summary>
        public GhVaCurtainWallMullionParam()
            : base(new GH_InstanceDescription("Curtain Wall Mullion", "Curtain Wall Mullion", "Represents a curtain wall mullion.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{5E8F279D-CC63-4C4C-859F-4050A6135928}");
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
                return Module1.GetResourceBitmap("GhVaCurtainWallMullionParam");
            }
        }
    }
}
