/*
 * A stair style parameter that gives the generic style parameter its name, description, Params tab
 * and Architectural styles panel, along with its id, secondary section and icon.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaStairStyleParam : GhVaStyleParam<GhVaStairStyle>
    {
        public GhVaStairStyleParam() : base(new GH_InstanceDescription("Stair Style", "StairSty", "Represents a stair style.", "Params", "Architectural styles")) { }
        
        public override Guid ComponentGuid => new Guid("{34299AB2-FE6E-47B5-9358-BC9BFF8263D8}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairStyleParam");
    }
}
