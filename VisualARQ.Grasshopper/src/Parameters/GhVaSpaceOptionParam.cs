/*
 * Grasshopper parameter for space option values, used as the options output of Deconstruct Space.
 * It is hidden from the toolbar, and both prompt methods return cancel, so values come only from
 * wires or persistent data, never from picking.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	#region SpaceOption param

	public class GhVaSpaceOptionParam : TB_PersistentParam<GhVaSpaceOption>
	{
		public GhVaSpaceOptionParam() : base(new GH_InstanceDescription("Space Options", "SpaceOpts", "Represents a space options", null, null), false) { }

		public override Guid ComponentGuid => new Guid("{3D1BD0E3-EFBC-4384-9E12-540666E07170}");
		public override GH_Exposure Exposure => GH_Exposure.hidden;

		/// <summary>
		/// Returning cancel ends the single-value prompt without setting a value.
		/// </summary>
		protected override GH_GetterResult Prompt_Singular(ref GhVaSpaceOption value) { return GH_GetterResult.cancel; }

		protected override GH_GetterResult Prompt_Plural(ref List<GhVaSpaceOption> values) { return GH_GetterResult.cancel; }

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSpaceOptionParam");
	}

	#endregion
}
