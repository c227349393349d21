/*
 * Grasshopper parameter for opening options, built on TB_PersistentParam so it can hold
 * GhVaOpeningOption values set on the parameter itself.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaOpeningOptionParam : TB_PersistentParam<GhVaOpeningOption>
	{
		public override Guid ComponentGuid => new Guid("{F5A5D94E-3FC2-49A5-8BB7-BE2E87EFE198}");

		/// <summary>
		/// Category and subcategory are passed as null, unlike the opening and opening style
		/// parameters.
		/// </summary>
		public GhVaOpeningOptionParam()
			: base(new GH_InstanceDescription("OpeningOpts", "OpeningOpts", "Opening Options", null, null), false)
		{
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningOptionParam");
	}
}
