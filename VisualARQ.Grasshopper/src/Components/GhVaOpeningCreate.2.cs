/*
 * Grasshopper component, built on VA_BakeComponent, whose inputs are a host wall, an insertion
 * point and opening options, and whose single output is an opening. Inputs are added in the order
 * Wall, Position, Options, which gives them indices 0, 1 and 2.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Params;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningCreate : VA_BakeComponent
	{
		public override Guid ComponentGuid => new Guid("{03E44D83-E834-4284-A92C-E1D0174664F8}");

		public GhVaOpeningCreate()
			: base("Opening", "Opening", "Create an opening from insert point.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaOpeningOptionParam param = null;
			GhVaHostParam<GhVaHost> param2 = new GhVaHostParam<GhVaHost>();
			pManager.AddParameter(param2, "Wall", "W", "Opening insertion wall", GH_ParamAccess.item);
			pManager.AddPointParameter("Position", "P", "Opening insertion point", GH_ParamAccess.item);
			param = new GhVaOpeningOptionParam();
			// A default GhVaOpeningOption is stored as persistent data, so the Options input
			// carries a value even when nothing is wired to it.
			param.AddPersistentData(new GhVaOpeningOption());
			pManager.AddParameter(param, "Options", "O", "Opening options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// Output 0 uses the same opening parameter type that Deconstruct Opening takes as its
			// input, so the two components can be chained.
			GhVaOpeningParam param = new GhVaOpeningParam();
			pManager.AddParameter(param, "Opening", "O", "Resulting opening", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningCreate");
	}
}
