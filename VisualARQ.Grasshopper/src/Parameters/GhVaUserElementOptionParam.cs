/*
 * A hidden parameter that holds user element options; it passes its description and false to
 * TB_PersistentParam. Both prompt overrides return cancel, so picking one or several values
 * through the parameter's own prompts never sets anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Rhino.Geometry;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaUserElementOptionParam : TB_PersistentParam<GhVaUserElementOption>
    {
    public GhVaUserElementOptionParam() : base(new GH_InstanceDescription("ElementOpts", "ElementOpts", "Element Options", null, null), false) { }

        public override Guid ComponentGuid => new Guid("{C4927826-3B30-483A-8C39-997A8F10E61F}");
        /// <summary>
        /// Hidden keeps the parameter off the toolbar.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        protected override GH_GetterResult Prompt_Singular(ref GhVaUserElementOption value)
        {
            return GH_GetterResult.cancel;
        }
        protected override GH_GetterResult Prompt_Plural(ref List<GhVaUserElementOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaUserElementOptionParam");
    }
}
