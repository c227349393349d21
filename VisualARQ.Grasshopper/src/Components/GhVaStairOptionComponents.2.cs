/*
 * Declares Deconstruct Stair Options, which takes one stair options value and exposes eight
 * settings: the stair style, alignment, height, width, step count, tread, and the slab start and
 * end thickness. The style output can go on to Deconstruct Stair Style to break it down further.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using Types;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaStairOptionComponents : VA_Component
    {
        public GhVaStairOptionComponents() : base("Deconstruct Stair Options", "DeStairOpts", "Deconstruct a stair options into its constituent parts.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{21522C3D-C514-4A6A-A275-A1D8FBE622B3}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Input stair options", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Stair style", GH_ParamAccess.item);
            // Alignment is an integer code: 0 is left, 1 is center and 2 is right, as the output's
            // description tells users.
            pManager.AddIntegerParameter("Align", "A", "Stair alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Stair height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Stair width", GH_ParamAccess.item);
            // Step count is an integer output, while the sizes around it are real numbers.
            pManager.AddIntegerParameter("Step count", "N", "Stair step count", GH_ParamAccess.item);
            pManager.AddNumberParameter("Tread", "T", "Stair tread", GH_ParamAccess.item);
            pManager.AddNumberParameter("Start thickness", "St", "Stair slab start thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("End thickness", "Et", "Stair slab end thickness", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            // The icon key is the fixed text "GhVaStairOptionDecompose", which differs from the
            // class name.
            get { return Module1.drk("GhVaStairOptionDecompose"); }
        }
    }
}
