/*
 * Declares the stair style parameter, listed under the Params tab's Architectural styles group.
 * Stair style values pass through it between Stair Style, Deconstruct Stair Style and Deconstruct
 * Stair Options.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using Grasshopper.Kernel;
    using VisualARQ.Grasshopper.Types;

    public class GhVaStairStyleParam : GhVaStyleParam<GhVaStairStyle>
    {
        public GhVaStairStyleParam()
          : base(new GH_InstanceDescription("Stair Style", "StairSty", "Represents a stair style.", "Params", "Architectural styles"))
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{34299AB2-FE6E-47B5-9358-BC9BFF8263D8}"); }
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
