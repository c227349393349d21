using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a guide option.
    /// </summary>
    public class GhVaCurveGuideOptionParam : TB_PersistentParam<GhVaCurveGuideOption>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideOptionParam" /> class.
        /// </summary>
        public GhVaCurveGuideOptionParam() : base(new GH_InstanceDescription("Guide Options", "GuideOpts", "Guide Options", null, null), false) { }

        /// <summary>
        /// The persistent identity of the guide options parameter in saved definitions; keep it
        /// unique and unchanged.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{5E5D87ED-35C2-4900-B2F0-344633F898DD}");
                return result;
            }
        }

        /// <summary>
        /// Shown for this parameter in the canvas and the component palette.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCurveGuideOptionParam;

    }
}
