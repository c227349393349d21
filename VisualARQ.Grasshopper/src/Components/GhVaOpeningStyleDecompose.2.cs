/*
 * Grasshopper component that takes one opening style and declares six outputs for its parts. The
 * outputs repeat the six inputs of GhVaOpeningStyleCreate in the same order, with the same types
 * and access, so a style split here can be rebuilt there index for index.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Params;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningStyleDecompose : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{A1F73FCD-F0A9-46B0-A8EA-074875063188}");

		public GhVaOpeningStyleDecompose()
			: base("Deconstruct Opening Style", "DeOpeningSty", "Deconstruct opening style into its constituent parts.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaOpeningStyleParam param = new GhVaOpeningStyleParam();
			pManager.AddParameter(param, "Style", "S", "Input opening style", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// Components and Sizes are list outputs, so each style gives a list on indices 1 and 3
			// and a single item on the others.
			pManager.AddTextParameter("Name", "N", "Opening style name", GH_ParamAccess.item);
			GhVaComponentParam<GhVaComponent> param = new GhVaComponentParam<GhVaComponent>();
			pManager.AddParameter(param, "Components", "C", "Opening style components\n(Frame component)", GH_ParamAccess.list);
			VA_ProfileParam param2 = new VA_ProfileParam();
			pManager.AddParameter(param2, "Profile", "P", "Opening style profile", GH_ParamAccess.item);
			VA_ProfileParam param3 = new VA_ProfileParam();
			pManager.AddParameter(param3, "Sizes", "S", "Opening style profile sizes", GH_ParamAccess.list);
			pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
			// Alignment uses the same 0, 1, 2 codes as the Create component, but no named values
			// are attached here.
			pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningStyleDecompose");
	}
}
