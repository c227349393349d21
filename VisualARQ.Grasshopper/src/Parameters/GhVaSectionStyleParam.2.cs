/*
 * Defines the Grasshopper parameter that carries section styles, listed under Params,
 * Architectural styles. It is built on GhVaStyleParam with GhVaSectionStyle as its value type.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSectionStyleParam : GhVaStyleParam<GhVaSectionStyle>
    {
        public GhVaSectionStyleParam() : base(new GH_InstanceDescription("Section Style", "SectSty",
            "Represents a section style.",
            "Params", "Architectural styles"))
        { }

        /// <summary>
        /// Stable identity for this parameter type in saved definitions.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{0B2CF059-D26D-45A4-A9D1-9199484D2A98}");
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionStyleParam;
            }
        }
    }
}
