/*
 * Holds two Grasshopper components that take VisualARQ curtain wall data apart. One reads a
 * curtain wall style and declares outputs for its name, its list of components, and two integer
 * codes for panel type and panel alignment. The other reads a curtain wall and writes back its
 * path curve and its options, which are the two inputs GhVaCurtainWallCreate takes. That lets a
 * wall be split and fed back into creation.
 */
using System;

using Grasshopper.Kernel;

using TbCore.Common;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Declares one style input and four outputs. The panel codes are plain integers: type uses 0
	/// or 1 and alignment uses 0, 1 or 2, with no named values attached.
	/// </summary>
	public class GhVaCurtainWallStyleDecompose : VA_Component
	{
		public GhVaCurtainWallStyleDecompose()
			: base
			(
				"Deconstruct Curtain Wall Style",
				"DeCurtainWallSty",
				"Deconstruct a curtain wall style into its constituent parts.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{B44E63D8-1895-4521-B078-8E0B29449A57}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddParameter
			(
				new GhVaCurtainWallStyleParam(),
				"Style",
				"S",
				"Input curtain wall style",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Curtain wall style name",
				GH_ParamAccess.item
			);
			// A list output, so one style can yield many frame, mullion, cell and support entries
			// from a single item input.
			pManager.AddParameter(
				new GhVaComponentParam<GhVaComponent>(),
				"Components",
				"C",
				"Curtain wall style components" +
				"\n(Frame, Mullion, Cell and Support components)",
				GH_ParamAccess.list
			);
			pManager.AddIntegerParameter(
				"Panel Type",
				"T",
				"Type" +
				"\nFlat panel=0, Curved panel=1",
				GH_ParamAccess.item
			);
			pManager.AddIntegerParameter(
				"Panel Alignment",
				"A",
				"Position relative to frame" +
				"\nInterior=0, Center=1, Exterior=2",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallStyleDecompose"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}

	/// <summary>
	/// Works as the inverse of GhVaCurtainWallCreate. Its outputs mirror that component's inputs in
	/// the same order, curve first and then options.
	/// </summary>
	public class GhVaCurtainWallComponents : VA_Component
	{
		public GhVaCurtainWallComponents()
			: base
			(
				"Deconstruct Curtain Wall",
				"DeCurtainWall",
				"Deconstruct a curtain wall into its constituent parts.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{0E793C05-9AAD-48A2-960E-CD48EEFC28C7}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddParameter
			(
				new GhVaCurtainWallParam(),
				"Curtain Wall",
				"W",
				"Input curtain wall",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddCurveParameter(
				"Curve",
				"C",
				"Path curve",
				GH_ParamAccess.item
			);
			pManager.AddParameter(
				new GhVaCurtainWallOptionParam(),
				"Options",
				"O",
				"Curtain wall options",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			// Input
			GhVaCurtainWall GhCurtainWall = null;
			// When the input cannot be read as a curtain wall, the method returns before setting
			// any output. Both outputs then stay empty for that iteration.
			if (!GetDataProduct(DA, 0, out GhCurtainWall))
				return;

			// Output
			SetDataCurve(DA, 0, GhCurtainWall.PathCurve());
			SetDataOption(DA, 1, GhCurtainWall.Option());

			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallDecompose"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
