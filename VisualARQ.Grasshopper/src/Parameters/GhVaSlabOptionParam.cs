/*
 * Grasshopper parameter for slab option values, used as the options input and output of the slab
 * components. It is hidden from the toolbar, and both prompt methods return cancel. Values can't
 * be picked by hand and must come from a wire or from persistent data.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	#region SlabOption param

	public class GhVaSlabOptionParam : TB_PersistentParam<GhVaSlabOption>
	{
        public GhVaSlabOptionParam() : base(
            new global::Grasshopper.Kernel.GH_InstanceDescription("SlabOpts", "SlabOpts", "Slab Options", null, null), false)
        { }

		public override Guid ComponentGuid => new Guid("{A1182CE4-D9B0-4CFB-AD8B-2B5C59201A91}");
		public override GH_Exposure Exposure => GH_Exposure.hidden;

		/// <summary>
		/// Returning cancel ends the single-value prompt without setting a value.
		/// </summary>
		protected override GH_GetterResult Prompt_Singular(ref GhVaSlabOption value) { return GH_GetterResult.cancel; }

		protected override GH_GetterResult Prompt_Plural(ref List<GhVaSlabOption> values) { return GH_GetterResult.cancel; }

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabOptionParam");
	}

	#endregion
}
