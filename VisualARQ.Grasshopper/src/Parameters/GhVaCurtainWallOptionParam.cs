/*
 * Grasshopper parameter that carries curtain wall options values. It is hidden from the toolbar.
 * Both prompts return cancel, so values can't be picked or typed in through them. The values come
 * from wires or from persistent data, such as the default options that GhVaCurtainWallCreate
 * attaches to its Options input.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using VisualARQ.Grasshopper.Types;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using global::Grasshopper.Kernel;
    using Quavevia.Grasshopper;

    public class GhVaCurtainWallOptionParam : TB_PersistentParam<GhVaCurtainWallOption>
    {
		public GhVaCurtainWallOptionParam() 
			: base(new GH_InstanceDescription("CurtainWallOpts", "CurtainWallOpts", "Curtain Wall Options"), false) { }

        public override Guid ComponentGuid => new Guid("{45895822-AF2A-454F-AA27-CC28E77E3507}");

        public override GH_Exposure Exposure => GH_Exposure.hidden;

        /// <summary>
        /// Returning cancel tells Grasshopper that no value was given. The parameter's data is then
        /// left unchanged.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref GhVaCurtainWallOption value)
        {
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<GhVaCurtainWallOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallOptionParam");
    }
}
