/*
 * Defines the Grasshopper parameter that carries section view styles, listed under Params,
 * Architectural styles. It is built on GhVaStyleParam with GhVaSectionViewStyle as its value type.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSectionViewStyleParam : GhVaStyleParam<GhVaSectionViewStyle>
    {
        public GhVaSectionViewStyleParam() : base(new GH_InstanceDescription("Section View Style", "SectViewSty",
            "Represents a section view style.",
            "Params", "Architectural styles"))
        { }

        /// <summary>
        /// Stable identity for this parameter type in saved definitions.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{93C4DE63-3CB0-403C-AA16-809A6C2445CE}");
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionViewStyleParam;
            }
        }
    }
}
