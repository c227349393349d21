/*
 * Grasshopper parameter that holds door options objects for the Options inputs and outputs of the
 * door components. It is hidden from the toolbar. Its prompt methods return success and leave the
 * given value or list as it was, so values arrive by wire or as the persistent default that the
 * Door component sets.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaDoorOptionParam : TB_PersistentParam<GhVaDoorOption>
	{
        public GhVaDoorOptionParam()
          : base(new GH_InstanceDescription("DoorOpts", "DoorOpts", "Door Options", null, null), false)
        {
        }

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

		/// <summary>
		/// Saved definitions identify the parameter by this GUID, so it must stay fixed.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{0F2773AA-9E5C-4D4B-9B18-528BA0279107}");
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaDoorOptionParam"); }
		}
		#endregion

		#region Prompt methods
		protected override GH_GetterResult Prompt_Singular(ref GhVaDoorOption value)
		{
			return GH_GetterResult.success;
		}

		protected override GH_GetterResult Prompt_Plural(ref List<GhVaDoorOption> values)
		{
			return GH_GetterResult.success;
		}
		#endregion
	}
}
