/*
 * Defines the Grasshopper components for curtain wall mullions: a current create component, a
 * hidden obsolete create component and a hidden obsolete decompose component. The current create
 * component takes a name plus a profile and a rotation for each of the vertical and horizontal
 * directions. Its profiles are preset and its rotations default to 0.0. The obsolete decompose
 * component describes a mullion by depth and width numbers per direction. All three exchange data
 * through GhVaCurtainWallMullionParam, either as output or as input.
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
	/// <summary>
	/// Overrides only output registration and keeps its own Guid, separate from the current create
	/// class. Its constructor sets Hidden, switching its preview off.
	/// </summary>
	public class GhVaCurtainWallMullionCreate_OBSOLETE : VA_Component
	{
		public GhVaCurtainWallMullionCreate_OBSOLETE()
			: base
			(
				"Curtain Wall Mullion",
				"CurtainWallMullion",
				"Create curtain wall mullion from atomic inputs.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ Hidden = true; }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{EEFE48C2-B48A-4E7E-B97F-EE5042EF2390}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallMullionParam(),
				"Mullion",
				"M",
				"Resulting curtain wall mullion",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallMullion"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}

	/// <summary>
	/// Input indices are fixed by add order: 0 is the name with default Mullion, 1 and 2 are the
	/// vertical profile and rotation, and 3 and 4 are the horizontal ones.
	/// </summary>
	public class GhVaCurtainWallMullionCreate : VA_Component
	{
		public GhVaCurtainWallMullionCreate()
			: base
			(
				"Curtain Wall Mullion",
				"CurtainWallMullion",
				"Create curtain wall mullion from atomic inputs.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{E325FC92-79D6-4BCA-B559-3F93FCB61B54}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Mullion name",
				GH_ParamAccess.item,
				"Mullion"
			);
			// Presetting the profile with a VA_Profile from Module1.dfd gives this optional input
			// a value when nothing is connected.
			var verticalProfileParam = new VA_ProfileParam();
			verticalProfileParam.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(
				verticalProfileParam,
				"Vertical profile",
				"VP",
				"Vertical mullion profile",
				GH_ParamAccess.item
			);
			pManager.AddAngleParameter(
				"Vertical rotation",
				"VR",
				"Vertical mullion rotation",
				GH_ParamAccess.item,
				0.0
			);
			// These index lookups must stay in step with the add order. Moving the name input
			// later would make index 1 point at a different input and leave the vertical profile
			// required.
			pManager[1].Optional = true;
			pManager[2].Optional = true;
			var horizontalProfileParam = new VA_ProfileParam();
			horizontalProfileParam.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(
				horizontalProfileParam,
				"Horizontal profile",
				"HP",
				"Horizontal mullion profile",
				GH_ParamAccess.item
			);
			pManager.AddAngleParameter(
				"Horizontal rotation",
				"VR",
				"Horizontal mullion rotation",
				GH_ParamAccess.item,
				0.0
			);
			// Marks the horizontal profile and rotation optional. The name at index 0 stays
			// required despite its default.
			pManager[3].Optional = true;
			pManager[4].Optional = true;
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallMullionParam(),
				"Mullion",
				"M",
				"Resulting curtain wall mullion",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallMullion"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}

	/// <summary>
	/// Reads one mullion and declares its name plus four size numbers. It has no profile or
	/// rotation outputs, unlike the current frame decompose component.
	/// </summary>
	public class GhVaCurtainWallMullionDecompose_OBSOLETE : VA_Component
	{
		public GhVaCurtainWallMullionDecompose_OBSOLETE()
			: base
			(
				"Deconstruct Curtain Wall Mullion",
				"DeCurtainWallMullion",
				"Deconstruct a curtain wall mullion into its constituent parts.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ Hidden = true; }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{192D2624-ACDD-4E6F-A46A-F2932EA9E212}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallMullionParam(),
				"Mullion",
				"M",
				"Input curtain wall mullion",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Mullion name",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Vertical depth",
				"Vd",
				"Mullion vertical depth",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Vertical width",
				"Vw",
				"Mullion vertical width",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Horizontal depth",
				"Hd",
				"Mullion horizontal depth",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Horizontal width",
				"Hw",
				"Mullion horizontal width",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallMullionDecompose_OBSOLETE"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
