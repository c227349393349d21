/*
 * Declares the Grasshopper parameter type for window styles, the type of the Style output on both
 * options deconstructors.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using System.Drawing;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowStyleParam : GhVaStyleParam<GhVaWindowStyle>
    {
        /// <summary>
        /// Filed under the Params category's Architectural styles subcategory, apart from the
        /// window parameter's Architectural objects subcategory.
        /// </summary>
        public GhVaWindowStyleParam() : base(new GH_InstanceDescription("Window Style", "WindowSty", "Represents a window style.", "Params", "Architectural styles")) { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{796EEF3B-296E-4734-813E-40FBF1DFF06C}"); }
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowStyleParam; }
        }
    }
}
