/*
 * Grasshopper parameter that holds column options objects, used for the Options inputs and outputs
 * of the column and column options components. It is hidden from the toolbar. Both prompt methods
 * report success without changing the value passed in, so options reach the parameter through
 * wires or persistent data.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaColumnOptionParam : TB_PersistentParam<GhVaColumnOption>
	{
        public GhVaColumnOptionParam()
          : base(new GH_InstanceDescription("ColumnOpts", "ColumnOpts", "Column Options", null, null), false)
        {
        }

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

		/// <summary>
		/// Saved definitions identify the parameter by this GUID, so it must stay fixed.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{16299370-AEEF-4718-847D-07F15C8EE3F1}");
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaColumnOptionParam"); }
		}
		#endregion

		#region Prompt methods
		protected override GH_GetterResult Prompt_Singular(ref GhVaColumnOption value)
		{
			return GH_GetterResult.success;
		}

		protected override GH_GetterResult Prompt_Plural(ref List<GhVaColumnOption> values)
		{
			return GH_GetterResult.success;
		}
		#endregion
	}
}
