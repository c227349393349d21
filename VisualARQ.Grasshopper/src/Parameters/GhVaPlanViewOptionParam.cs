/*
 * Declares the hidden Grasshopper parameter that carries GhVaPlanViewOption values between the
 * plan view components. Both prompt overrides return cancel, so the user can't set values by
 * prompting. Values arrive only through wires or persistent data, such as the default that the
 * plan view creation component attaches.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using global::Grasshopper.Kernel;
    using Rhino.UI;
    using VisualARQ.Grasshopper.Types;
    using Quavevia.Grasshopper;

    /// <summary>
    /// Represents the PlanView Option parameters.
    /// </summary>
    public class GhVaPlanViewOptionParam: TB_PersistentParam<GhVaPlanViewOption>
    {
    public GhVaPlanViewOptionParam()
    : base(new GH_InstanceDescription("PlanViewOpts", "PlanViewOpts", "Plan View Options", null, null), false)
    { }

        public override Guid ComponentGuid => new Guid("{2058BBE8-8FA8-49E0-8D64-8CD1328E704F}");

        /// <summary>
        /// Hidden exposure keeps this parameter off the toolbar, so it appears only as an input or
        /// output of components.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        /// <summary>
        /// Returning cancel leaves value untouched and reports that nothing was set.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref GhVaPlanViewOption value)
        {
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<GhVaPlanViewOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaPlanViewOptionParam");
            }
        }
    }
}
