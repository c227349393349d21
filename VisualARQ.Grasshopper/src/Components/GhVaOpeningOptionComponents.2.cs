/*
 * Grasshopper component that takes one set of opening options and declares seven item outputs
 * describing it. They are a style, a profile, three integer alignment codes, an alignment offset
 * and an elevation. The outputs take indices 0 to 6 in the order they are added.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Params;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningOptionComponents : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{BDD18DCB-2415-4ACA-A85A-4D170C1F935A}");

		public GhVaOpeningOptionComponents()
			: base("Deconstruct Opening Options", "DeOpeningOpts", "Deconstruct an opening options into its constituent parts.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaOpeningOptionParam param = new GhVaOpeningOptionParam();
			pManager.AddParameter(param, "Options", "O", "Opening options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			GhVaOpeningStyleParam param = new GhVaOpeningStyleParam();
			pManager.AddParameter(param, "Style", "S", "Opening style", GH_ParamAccess.item);
			VA_ProfileParam param2 = new VA_ProfileParam();
			pManager.AddParameter(param2, "Profile", "P", "Opening profile", GH_ParamAccess.item);
			// The alignment outputs are plain integers whose meanings appear only in their
			// descriptions. Vertical uses 0 and 1, while horizontal and insertion use 0, 1 and 2,
			// so a Va value of 2 has no listed meaning.
			pManager.AddIntegerParameter("Vertical alignment", "Va", "Opening vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Opening horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Insertion alignment", "Ia", "Opening insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
			// Alignment Offset and Elevation are floating-point numbers, not codes.
			pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
			pManager.AddNumberParameter("Elevation", "E", "Opening elevation", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningOptionDecompose");
	}
}
