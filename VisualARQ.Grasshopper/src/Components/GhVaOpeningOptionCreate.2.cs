/*
 * Grasshopper component in the 07.Opening subcategory that declares one item output, Options, of
 * type GhVaOpeningOptionParam.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningOptionCreate : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{F95C0DAA-7F6A-4068-9235-4FB1098EB632}");

		public GhVaOpeningOptionCreate()
			: base("Opening Options", "OpeningOpts", "Create opening options from atomic inputs.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// This is the same parameter type as the Options input of Opening and of Deconstruct
			// Opening Options, so the result can be wired straight into either.
			GhVaOpeningOptionParam param = new GhVaOpeningOptionParam();
			pManager.AddParameter(param, "Options", "O", "Resulting opening options", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningOption");
	}
}
