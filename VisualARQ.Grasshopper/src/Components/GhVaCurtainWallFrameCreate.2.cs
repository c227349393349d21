/*
 * Defines the Grasshopper components that build and take apart a curtain wall frame, each in a
 * current form and an _OBSOLETE form. The current create component takes a name, then a profile
 * and a rotation angle for the vertical direction and again for the horizontal direction. The
 * current decompose component declares outputs of the same kind in the same order, so a frame's
 * parts line up with the create inputs. The obsolete pair set Hidden in their constructors. The
 * obsolete decompose component describes a frame by depth and width numbers instead of profiles.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Overrides only output registration. It keeps a Guid different from the current create class,
	/// so definitions that saved this Guid still resolve to this type.
	/// </summary>
	public class GhVaCurtainWallFrameCreate_OBSOLETE : VA_Component
	{
		/// <summary>
		/// Sets the Grasshopper Hidden flag on the new instance, which starts the component with
		/// its viewport preview switched off.
		/// </summary>
		public GhVaCurtainWallFrameCreate_OBSOLETE()
			: base
			(
				"Curtain Wall Frame",
				"CurtainWallFrame",
				"Create curtain wall frame from atomic inputs.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ Hidden = true; }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{0D64F5B2-626E-4BC3-940F-C7ABD03C7AC5}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallFrameParam(),
				"Frame",
				"F",
				"Resulting curtain wall frame",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallFrame"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}

	/// <summary>
	/// Builds a frame from five inputs at fixed indices: 0 name (default Frame), 1 vertical
	/// profile, 2 vertical rotation, 3 horizontal profile and 4 horizontal rotation.
	/// </summary>
	public class GhVaCurtainWallFrameCreate : VA_Component
	{
		public GhVaCurtainWallFrameCreate()
			: base
			(
				"Curtain Wall Frame",
				"CurtainWallFrame",
				"Create curtain wall frame from atomic inputs.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{134DA0F7-109C-4145-9C90-6DBCFCCCF7B5}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Frame name",
				GH_ParamAccess.item,
				"Frame"
			);
			// Each profile input is preset with a VA_Profile built from Module1.dfd, so an
			// unconnected profile still supplies a value.
			var verticalProfileParam = new VA_ProfileParam();
			verticalProfileParam.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(
				verticalProfileParam,
				"Vertical profile",
				"VP",
				"Vertical frame profile",
				GH_ParamAccess.item
			);
			// The rotation defaults to 0.0. AddAngleParameter marks the input as an angle, which
			// lets the user switch it between radians and degrees in Grasshopper.
			pManager.AddAngleParameter(
				"Vertical rotation",
				"VR",
				"Vertical frame rotation",
				GH_ParamAccess.item,
				0.0
			);
			// These index lookups depend on the add order above. Name is 0, so the vertical
			// profile and rotation are 1 and 2. Inserting another input earlier would shift them
			// and mark the wrong parameters optional.
			pManager[1].Optional = true;
			pManager[2].Optional = true;
			var horizontalProfileParam = new VA_ProfileParam();
			horizontalProfileParam.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(
				horizontalProfileParam,
				"Horizontal profile",
				"HP",
				"Horizontal frame profile",
				GH_ParamAccess.item
			);
			pManager.AddAngleParameter(
				"Horizontal rotation",
				"VR",
				"Horizontal frame rotation",
				GH_ParamAccess.item,
				0.0
			);
			// The same rule applies to the horizontal pair at 3 and 4. The name input at 0 is
			// never marked optional, even though it has the default Frame.
			pManager[3].Optional = true;
			pManager[4].Optional = true;
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallFrameParam(),
				"Frame",
				"F",
				"Resulting curtain wall frame",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallFrame"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}

	/// <summary>
	/// Older decompose form that reports the frame size as depth and width numbers for each
	/// direction, not as profiles and rotations.
	/// </summary>
	public class GhVaCurtainWallFrameDecompose_OBSOLETE : VA_Component
	{
		public GhVaCurtainWallFrameDecompose_OBSOLETE()
			: base
			(
				"Deconstruct Curtain Wall Frame",
				"DeCurtainWallFrame",
				"Deconstruct a curtain wall frame into its constituent parts.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ Hidden = true; }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{AD527A07-BB3F-48B1-B07E-CE08293E620F}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallFrameParam(),
				"Frame",
				"F",
				"Input curtain wall frame",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Frame name",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Vertical depth",
				"Vd",
				"Frame vertical depth",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Vertical width",
				"Vw",
				"Frame vertical width",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Horizontal depth",
				"Hd",
				"Frame horizontal depth",
				GH_ParamAccess.item
			);
			pManager.AddNumberParameter(
				"Horizontal width",
				"Hw",
				"Frame horizontal width",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallFrameDecompose_OBSOLETE"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}

	/// <summary>
	/// Its five outputs line up in order and type with the five inputs of
	/// GhVaCurtainWallFrameCreate.
	/// </summary>
	public class GhVaCurtainWallFrameDecompose : VA_Component
	{
		public GhVaCurtainWallFrameDecompose()
			: base
			(
				"Deconstruct Curtain Wall Frame",
				"DeCurtainWallFrame",
				"Deconstruct a curtain wall frame into its constituent parts.",
				"VisualARQ",
				"02.Curtain Wall"
			)
		{ }

		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{CE5549B8-18A4-48CC-9D84-BAB0DA5EA602}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
		{
			pManager.AddParameter(
				new GhVaCurtainWallFrameParam(),
				"Frame",
				"F",
				"Input curtain wall frame",
				GH_ParamAccess.item
			);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// AddNumberParameter returns the new index, which is used at once to fetch that parameter
		/// and set AngleParameter. This gives the rotation outputs the same angle handling that
		/// AddAngleParameter gives the create inputs.
		/// </summary>
		protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter(
				"Name",
				"N",
				"Frame name",
				GH_ParamAccess.item
			);
			// The output profile parameters get the same preset VA_Profile from Module1.dfd as the
			// profile inputs of GhVaCurtainWallFrameCreate.
			var verticalProfileParam = new VA_ProfileParam();
			verticalProfileParam.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(
				verticalProfileParam,
				"Vertical profile",
				"VP",
				"Vertical frame profile",
				GH_ParamAccess.item
			);
			(pManager[pManager.AddNumberParameter(
				"Vertical rotation",
				"VR",
				"Vertical frame rotation",
				GH_ParamAccess.item
			)] as Param_Number).AngleParameter = true;
			var horizontalProfileParam = new VA_ProfileParam();
			horizontalProfileParam.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(
				horizontalProfileParam,
				"Horizontal profile",
				"HP",
				"Horizontal frame profile",
				GH_ParamAccess.item
			);
			(pManager[pManager.AddNumberParameter(
				"Horizontal rotation",
				"VR",
				"Horizontal frame rotation",
				GH_ParamAccess.item
			)] as Param_Number).AngleParameter = true;
			GC.KeepAlive(this);
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallFrameDecompose"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
