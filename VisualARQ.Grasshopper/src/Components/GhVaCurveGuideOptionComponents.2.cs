/*
 * Declares a component that splits one guide options value into style, label, bottom elevation and
 * top elevation. Its outputs mirror the inputs of GhVaCurveGuideOptionCreate in the same order, so
 * wiring one into the other lines up index by index.
 */
using System;
using Grasshopper.Kernel;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{

    /// <summary>
    /// GhVaCurveGuideOptionComponents component.
    /// </summary>
    public class GhVaCurveGuideOptionComponents : VA_Component
    {
        public GhVaCurveGuideOptionComponents() : base("Deconstruct Guide Options", "DeGuideOpts", "Deconstruct a guide options into its constituent parts.", "VisualARQ", "14.Annotation") { }

        public override Guid ComponentGuid { get; } = new Guid("{C4DEEB1C-82FE-4212-AEC2-15FE71019F6E}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Style is output through the guide style parameter type, so it can feed style inputs
            // directly. Label and elevations come out as plain text and numbers.
            pManager.AddParameter(new GhVaCurveGuideStyleParam(), "Style", "S", "Guide style", GH_ParamAccess.item);
            pManager.AddTextParameter("Label", "L", "Guide label", GH_ParamAccess.item);
            pManager.AddNumberParameter("Bottom elevation", "BE", "Bottom elevation", GH_ParamAccess.item);
            pManager.AddNumberParameter("Top elevation", "TE", "Top elevation", GH_ParamAccess.item);

        }

        protected override Bitmap Icon => Properties.Resources.GhVaCurveGuideOptionDecompose;
    }
}
