/*
 * Defines the Grasshopper component that builds a curtain wall support from a name, an integer
 * type and a profile, and outputs a single support item. Its inputs are registered in
 * RegisterInputParamsBasic rather than RegisterInputParams. The type input defaults to 0.
 */
using System;
using System.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Rhino.Geometry;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaCurtainWallSupportCreate : VA_Component
	{
		public GhVaCurtainWallSupportCreate()
			: base
			(
				"Curtain Wall Support",
				"CurtainWallSupport",
				"Create curtain wall support from atomic inputs.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{A3FE3677-4F38-40ED-9B7A-2CA1194BC801}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParamsBasic(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Support name",
				GH_ParamAccess.item,
				"Support"
			);

			pManager.AddIntegerParameter(
				"Type",
				"T",
				"Support type" +
				"\n0=Vertical, 1=Horizontal",
				GH_ParamAccess.item,
				0
			);
			// Index 1 is the type input added just above. The as cast with a null check adds the
			// named values only when that parameter is a Param_Integer, which lets users pick
			// Vertical (0) or Horizontal (1) from its menu.
			Param_Integer ipparam = pManager[1] as Param_Integer;
			if (ipparam != null)
			{
				ipparam.AddNamedValue("Vertical", 0);
				ipparam.AddNamedValue("Horizontal", 1);
			}

			// Unlike the frame and mullion profiles, this profile input gets no preset data and is
			// not marked optional.
			pManager.AddParameter(
				new VA_ProfileParam(),
				"Profile",
				"P",
				"Support profile",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallSupportParam(),
				"Support",
				"S",
				"Resulting curtain wall support",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallSupport"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
