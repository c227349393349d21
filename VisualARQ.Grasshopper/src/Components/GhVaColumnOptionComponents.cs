/*
 * Splits a column options object into eight outputs: style, profile, profile alignment code,
 * rotation, height, alignment offset, mirroring flag and insertion mark code. SolveInstance reads
 * the style id, profile id and offset through pointers to stack locals. It then writes each value
 * to the output index that RegisterOutputParams gave it, so the two methods must keep the same
 * order. It is the inverse of the Column Options component, whose inputs use the same names and
 * codes.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaColumnOptionComponents : VA_Component
	{
		#region Constructor
		public GhVaColumnOptionComponents()
		  : base("Deconstruct Column Options", "DeColumnOpts", "Deconstruct a column options into its constituent parts.", "VisualARQ", "04.Column")
		{
		}
		#endregion

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaColumnOptionParam(), "Options", "O", "Column options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Column style", GH_ParamAccess.item);
			pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Column profile", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Align", "A", "Profile alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);
			(pManager[pManager.AddNumberParameter("Rotation", "R", "Column rotation in radians", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;
			pManager.AddNumberParameter("Height", "H", "Column height (0=by style)", GH_ParamAccess.item);
			pManager.AddVectorParameter("Alignment Offset", "Oa", "Column alignment offset", GH_ParamAccess.item);
			pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Column Profile Mirrored", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Insert Mark", "Im", "Column Insert Mark\n0=None, 1=Triangular, 2=Circular, 3=Axis", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		#region Solve instance
		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			GhVaColumnOption option = null;
			if (!DA.GetData(0, ref option))
				return;
			TbDbObjectId styleId, profileId;
			TbGeVector2d offset;
			option.styleId(&styleId);
			option.profileId(&profileId);
			option.alignmentOffset(&offset);
			// A null style id becomes an empty style rather than a style built from a null id,
			// matching the empty style the Column Options component uses as its default.
			SetDataStyle(DA, 0, styleId.IsNull ? new GhVaColumnStyle() : new GhVaColumnStyle(styleId));
			SetDataProfile(DA, 1, profileId);
			// Enum values are cast to int, so the codes listed in the output description (for
			// example 4 for Center) reach the canvas as plain integers.
			DA.SetData(2, (int)option.alignment());
			SetDataNumber(DA, 3, option.rotation());
			// A height of 0 means the height comes from the style, as the output description
			// states.
			SetDataNumber(DA, 4, option.height());
			// The offset is stored as a 2D vector, so it is widened with Z = 0; a stored (0.5,
			// -0.2) comes out as (0.5, -0.2, 0).
			DA.SetData(5, new Vector3d(offset.x, offset.y, 0));
			DA.SetData(6, option.mirrored());
			DA.SetData(7, (int)option.insertionMark());
		}
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaColumnOptionDecompose"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		public override Guid ComponentGuid => new Guid("{86E006CD-8E99-4A3C-A534-677584349905}");
		#endregion
	}
}
