/*
 * Declares the hidden Grasshopper parameter that carries GhVaCurveGuideOption values, built on
 * TB_PersistentParam. It offers no interactive way to pick values: both the single and the plural
 * prompt return cancel. Values therefore come only from wired sources or from persistent data,
 * such as the default the guide creation component adds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Provides an <see cref="IGH_Param"/> wrapper for <see cref="GhVaCurveGuideOption"/>.
    /// </summary>
    public class GhVaCurveGuideOptionParam : TB_PersistentParam<GhVaCurveGuideOption>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideOptionParam" /> class.
        /// </summary>
        public GhVaCurveGuideOptionParam() : base(new GH_InstanceDescription("Guide Options", "GuideOpts", "Guide Options", null, null), false) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so it must stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{5E5D87ED-35C2-4900-B2F0-344633F898DD}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                return GH_Exposure.hidden;
            }
        }

        /// <summary>
        /// Cancel tells Grasshopper nothing was chosen, so the existing persistent value stays as
        /// it was.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref GhVaCurveGuideOption value)
        {
            return GH_GetterResult.cancel;
        }

        /// <summary>
        /// Same as the singular prompt: no list of options can be collected interactively.
        /// </summary>
        protected override GH_GetterResult Prompt_Plural(ref List<GhVaCurveGuideOption> values)
        {
            return GH_GetterResult.cancel;
        }

        /// <summary>
        /// Gets the parameter icon.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideOptionParam");

    }
}
