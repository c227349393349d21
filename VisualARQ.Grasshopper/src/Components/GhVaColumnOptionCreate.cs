/*
 * Builds a column options object from eight inputs, each with a default so the component solves
 * with nothing connected. The defaults are an empty style, an empty profile, centered alignment,
 * zero rotation, zero height, zero offset, no mirroring and the triangular insertion mark.
 * RegisterInputParams also attaches named values with icons to the alignment input and plain named
 * values to the insertion mark input, so users can pick them from a menu. SolveInstance reads all
 * the inputs in order and packs them into one GhVaColumnOption on output 0.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using System;
using System.Linq;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaColumnOptionCreate : VA_Component
	{
		#region Constructor
		public GhVaColumnOptionCreate()
		  : base("Column Options", "ColumnOpts", "Create column options from atomic inputs.", "VisualARQ", "04.Column")
		{
		}
		#endregion

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaColumnStyleParam styleParam = new GhVaColumnStyleParam();
			styleParam.SetPersistentData(new GhVaColumnStyle());
			pManager.AddParameter(styleParam, "Style", "S", "Column style", GH_ParamAccess.item);
			VA_ProfileParam profileParam = new VA_ProfileParam();
			profileParam.SetPersistentData(new VA_Profile());
			pManager.AddParameter(profileParam, "Profile", "P", "Column profile", GH_ParamAccess.item);
			// The default is the MiddleCenter code, listed as 4 in the description.
			this.AddEnumParameter(pManager, "Align", "A", "Profile alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, (int)VaAlignmentType.MiddleCenter);
			// Index 2 assumes Align is the third input registered; if the order changes, the
			// pattern match fails and the named values are silently skipped.
			if (pManager[2] is Param_Enum profAlign)
			{
				profAlign.AddNamedValue("Top Left", (int)VaAlignmentType.TopLeft, Module1.GetResourceBitmap("GhVaColumnAlignTopLeft"));
				profAlign.AddNamedValue("Top Middle", (int)VaAlignmentType.TopCenter, Module1.GetResourceBitmap("GhVaColumnAlignTopCenter"));
				profAlign.AddNamedValue("Top Right", (int)VaAlignmentType.TopRight, Module1.GetResourceBitmap("GhVaColumnAlignTopRight"));
				profAlign.AddNamedValue("Middle Left", (int)VaAlignmentType.MiddleLeft, Module1.GetResourceBitmap("GhVaColumnAlignMidleLeft"));
				profAlign.AddNamedValue("Center", (int)VaAlignmentType.MiddleCenter, Module1.GetResourceBitmap("GhVaColumnAlignMidleCenter"));
				profAlign.AddNamedValue("Middle Right", (int)VaAlignmentType.MiddleRight, Module1.GetResourceBitmap("GhVaColumnAlignMidleRight"));
				profAlign.AddNamedValue("Bottom Left", (int)VaAlignmentType.BottomLeft, Module1.GetResourceBitmap("GhVaColumnAlignBottomLeft"));
				profAlign.AddNamedValue("Bottom Middle", (int)VaAlignmentType.BottomCenter, Module1.GetResourceBitmap("GhVaColumnAlignBottomCenter"));
				profAlign.AddNamedValue("Bottom Right", (int)VaAlignmentType.BottomRight, Module1.GetResourceBitmap("GhVaColumnAlignBottomRight"));
			}
			// As an angle parameter, the input can be switched to degrees in the interface, and
			// SolveInstance still receives radians.
			pManager.AddAngleParameter("Rotation", "R", "Column rotation in radians", GH_ParamAccess.item, 0);
			pManager.AddNumberParameter("Height", "H", "Column height (0=by style)", GH_ParamAccess.item, 0);
			Vector3d colOffset = new Vector3d(0.0, 0.0, 0.0);
			// Only X and Y of this vector are used when the option is built; Z is dropped.
			pManager.AddVectorParameter("Alignment Offset", "Oa", "Column alignment offset", GH_ParamAccess.item, colOffset);
			pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Column Profile Mirrored", GH_ParamAccess.item, false);
			pManager.AddIntegerParameter("Insert Mark", "Im", "Column Insert Mark\n0=None, 1=Triangular, 2=Circular, 3=Axis", GH_ParamAccess.item, 1);
			// Index 7 is Insert Mark, the eighth input registered; like the Align lookup, it
			// depends on the registration order.
			if (pManager[7] is Param_Integer insertMark)
			{
				insertMark.AddNamedValue("None", (int)VaColumnInsertMarkType.None);
				insertMark.AddNamedValue("Triangular", (int)VaColumnInsertMarkType.Triangular);
				insertMark.AddNamedValue("Circular", (int)VaColumnInsertMarkType.Circular);
				insertMark.AddNamedValue("Axis", (int)VaColumnInsertMarkType.Axis);
			}
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaColumnOptionParam(), "Options", "O", "Resulting column options", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		#region Solve instance
		/// <summary>
		/// The empty style stands for the default one, and the empty profile for the style's own;
		/// the codes are kept as given.
		/// </summary>
		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			GhVaColumnStyle style = null;
			VA_Profile profile = null;
			// These starting values are only placeholders: every GetData either overwrites its
			// variable or makes the method return, so they are never packed as they stand.
			int align = 4, insertMark = 1;
			double rotation = 0, height = 0;
			Vector3d offset = Vector3d.Zero;
			bool mirrored = false;
			// The || chain stops at the first input that fails, leaving output 0 empty for that
			// iteration.
			if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref align) || !DA.GetData(3, ref rotation) ||
				!DA.GetData(4, ref height) || !DA.GetData(5, ref offset) || !DA.GetData(6, ref mirrored) || !DA.GetData(7, ref insertMark))
				return;
			// Offset Z is discarded here: an input vector (1, 2, 3) stores the offset 1, 2, which
			// the Deconstruct Column Options component returns as (1, 2, 0).
			SetDataOption(DA, 0, new GhVaColumnOption(style.Id, profile.Id, (VaDbColumn.Alignment)align, rotation, height, offset.X, offset.Y, mirrored, (VaDbColumn.InsertMark)insertMark));
		}
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaColumnOption"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }

		public override Guid ComponentGuid => new Guid("{0F268744-477A-4E22-8A92-085E3AD46EC6}");
		#endregion
	}
}
