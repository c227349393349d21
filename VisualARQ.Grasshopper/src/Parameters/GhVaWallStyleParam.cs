/*
 * Parameter type that carries GhVaWallStyle values. Its behaviour comes from GhVaStyleParam, and
 * this class only supplies the name, category, Guid, secondary exposure and icon.
 */
using System;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWallStyleParam : GhVaStyleParam<GhVaWallStyle>
    {
        public GhVaWallStyleParam()
            : base(new GH_InstanceDescription("Wall Style", "WallSty", "Represents a wall style.", "Params", "Architectural styles"))
        { }

        public override Guid ComponentGuid { get { return new Guid("{45cf0438-dd28-4813-ad3d-dd93ebd0dda7}"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallStyleParam"); } }
    }
}
