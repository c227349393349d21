/*
 * Defines the Grasshopper component that takes a path curve and a set of curtain wall options and
 * outputs a list of curtain walls under VisualARQ, 02.Curtain Wall. Its inputs are the same two
 * values that GhVaCurtainWallComponents reads back from a curtain wall.
 */
using System;

using Grasshopper.Kernel;

using Rhino.Geometry;

using TbCore.Common;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaCurtainWallCreate : VA_BakeComponent
	{
		public GhVaCurtainWallCreate()
			: base
			(
				"Curtain Wall",
				"Curtain Wall",
				"Create a curtain wall from path curve.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		/// <summary>
		/// Grasshopper stores this Guid in saved definitions to find the component again, so it
		/// must stay fixed.
		/// </summary>
		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{8D163791-2AB7-477B-80CC-A00506D2603E}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddCurveParameter(
				"Curve",
				"C",
				"Path curve",
				GH_ParamAccess.item
			);
			// Index 0 is the curve parameter added just above, so this call must come after
			// AddCurveParameter or the index would not exist yet.
			SetDefaultPathCurve(pManager[0]);

			var param = new GhVaCurtainWallOptionParam();
			// Seeding persistent data gives the Options input a value when nothing is wired to it.
			param.AddPersistentData(new GhVaCurtainWallOption());
			pManager.AddParameter(
				param,
				"Options",
				"O",
				"Curtain wall options",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallParam(),
				"Curtain Wall",
				"W",
				"Resulting curtain wall",
				GH_ParamAccess.list
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallCreate"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
