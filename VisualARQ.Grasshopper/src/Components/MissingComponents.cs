/*
 * Provides two curtain wall options components. The first reads one options value and outputs its
 * style, alignment, offset and height. The second registers only an options output. Both use
 * GhVaCurtainWallOptionParam, so the create output can feed the deconstruct input.
 */
using System;
using System.Linq;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
	/* Decompose Curtain Wall Options */
	public class GhVaCurtainWallOptionComponents : VA_Component
	{
		public GhVaCurtainWallOptionComponents() : base("Deconstruct Curtain Wall Options", "DeCurtainWallOpts", "Deconstruct a curtain wall options into its constituent parts.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{2D325C51-2B49-4DFE-AE60-B03995F4986D}");

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			var options = new Parameters.GhVaCurtainWallOptionParam();
			pManager.AddParameter(options, "Options", "O", "Input curtain wall options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// Style comes out as a curtain wall style parameter rather than text, so it can feed
			// style-typed inputs directly.
			var style = new Parameters.GhVaCurtainWallStyleParam();
			pManager.AddParameter(style, "Style", "S", "Curtain wall style", GH_ParamAccess.item);
			// Alignment codes are 0 for left, 1 for center and 2 for right, and Offset is the
			// distance paired with that alignment.
			pManager.AddIntegerParameter("Align", "A", "Curtain wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
			pManager.AddNumberParameter("Offset", "O", "Curtain wall alignment offset", GH_ParamAccess.item);
			pManager.AddNumberParameter("Height", "H", "Curtain wall height", GH_ParamAccess.item);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallOptionDecompose;
	}

	/* Create Curtain Wall Options */
	public class GhVaCurtainWallOptionCreate : VA_Component
	{
		public GhVaCurtainWallOptionCreate() : base("Curtain Wall Options", "CurtainWallOpts", "Create curtain wall options from atomic inputs.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{9D716107-AE09-4F7F-9642-1A2E01EE7B12}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// Options is the only parameter this component declares, as a single item.
			var options = new Parameters.GhVaCurtainWallOptionParam();
			pManager.AddParameter(options, "Options", "O", "Resulting curtain wall options", GH_ParamAccess.item);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallOption;
	}
}
