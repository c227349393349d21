/*
 * Defines the Grasshopper component that reads one curtain wall support and declares seven
 * outputs. These are name, type code, profile, whether the support applies to the ends,
 * longitudinal and transversal offsets, and profile rotation. The first three mirror the inputs of
 * GhVaCurtainWallSupportCreate. The other four are settings not among those three inputs.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaCurtainWallSupportDecompose : VA_Component
	{
		public GhVaCurtainWallSupportDecompose()
			: base
			(
				"Deconstruct Curtain Wall Support",
				"DeCurtainWallSupport",
				"Deconstruct a curtain wall support into its constituent parts.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{50965080-A0E7-4C07-B22D-F4EF7A68DA43}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallSupportParam(),
				"Support",
				"S",
				"Input curtain wall support",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Support name",
				GH_ParamAccess.item
			);
			// No named values are attached here, so the type output carries the bare integer, 0
			// for vertical or 1 for horizontal.
			pManager.AddIntegerParameter(
				"Type",
				"T",
				"Support type" +
				"\n0=Vertical, 1=Horizontal",
				GH_ParamAccess.item
			);
			pManager.AddParameter(
				new VA_ProfileParam(),
				"Profile",
				"P",
				"Support profile",
				GH_ParamAccess.item
			);
			pManager.AddBooleanParameter(
				"Ends",
				"E",
				"Apply to the ends",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Longitudinal offset",
				"Lo",
				"Support longitudinal offset",
				GH_ParamAccess.item
			);
			// After this offset, the rotation output is added through AddNumberParameter. Its
			// returned index fetches the new parameter so AngleParameter can be set, the same way
			// the frame decompose component handles its rotations.
			pManager.AddNumberParameter(
				"Transversal offset",
				"To",
				"Support transversal offset",
				GH_ParamAccess.item
			);
			(pManager[pManager.AddNumberParameter(
				"Profile rotation",
				"R",
				"Support profile rotation in radians",
				GH_ParamAccess.item
				)] as Param_Number).AngleParameter = true;
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallSupportDecompose"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
