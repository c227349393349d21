/*
 * Defines Grasshopper components that build and take apart curtain wall cells subdivided into
 * fixed-size divisions, each in an obsolete and a current form. The create components add three
 * integer inputs after the inputs the base class registered: Row fit, Column fit and Align, each
 * labelled with named values. They then add the infill input through RegisterInputInfillParam. The
 * decompose components register the name output, then the fixed height and width with the fit and
 * alignment settings, then the infill output. The current decompose adds Fixed Height and Fixed
 * Width booleans after their dimensions, and each obsolete and current pair shares names and icons
 * but differs in GUID and parameter layout.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/* Cell Fixed Dimension Subdivision (obsolete) */
	public class GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE : GhVaCurtainWallCellCreate
	{
		/// <summary>
		/// Both create classes pass the same display name, nickname, description, category and
		/// subcategory, so only the GUID and the input lookup tell the obsolete and current
		/// versions apart.
		/// </summary>
		public GhVaCurtainWallCellFixedDimensionCreate_OBSOLETE() : base("Curtain Wall Fixed Dimension Cell", "FixedDimCell", "Create a curtain wall cell with fixed size divisions.", "VisualARQ", "02.Curtain Wall") { }

		/// <summary>
		/// Grasshopper identifies a component by this GUID when a saved definition reloads, so it
		/// must stay unchanged and differ from the current class's GUID.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{6AA7F4DC-2B0F-4C4F-8DDD-977C560827D0}");

		/// <summary>
		/// Adds the fit and alignment inputs after the base inputs; the named values only label the
		/// integer choices on each parameter.
		/// </summary>
		protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
		{
			// Default 0 trims the last row cell to fit; 1 extends it instead.
			pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
			// The fixed index 4 finds Row fit only when exactly four inputs were registered before
			// it; if that slot holds a non-integer parameter, the as-cast gives null and the
			// labels are skipped.
			var rowFitParam = pManager[4] as Param_Integer;
			if (rowFitParam != null)
			{
				rowFitParam.AddNamedValue("Trim last cell to fit", 0);
				rowFitParam.AddNamedValue("Extend last cell to fit", 1);
			}
			pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
			var columnFitParam = pManager[5] as Param_Integer;
			if (columnFitParam != null)
			{
				columnFitParam.AddNamedValue("Trim last cell to fit", 0);
				columnFitParam.AddNamedValue("Extend last cell to fit", 1);
			}

			// Default 4 is Center; codes run row by row from the top, so code = 3 × vertical
			// position + horizontal position, for example Bottom Right = 3 × 2 + 2 = 8.
			pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, 4);
			var alignParam = pManager[6] as Param_Integer;
			if (alignParam != null)
			{
				alignParam.AddNamedValue("Top Left", 0);
				alignParam.AddNamedValue("Top Middle", 1);
				alignParam.AddNamedValue("Top Right", 2);
				alignParam.AddNamedValue("Middle Left", 3);
				alignParam.AddNamedValue("Center", 4);
				alignParam.AddNamedValue("Middle Right", 5);
				alignParam.AddNamedValue("Bottom Left", 6);
				alignParam.AddNamedValue("Bottom Middle", 7);
				alignParam.AddNamedValue("Bottom Right", 8);
			}

			// Infill is registered last, after the three settings, so with four preceding inputs
			// it lands at index 7.
			RegisterInputInfillParam(pManager);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDim;
	}

	/* Cell Fixed Dimension Subdivision New */
	public class GhVaCurtainWallCellFixedDimensionCreate : GhVaCurtainWallCellCreate
	{
		public GhVaCurtainWallCellFixedDimensionCreate() : base("Curtain Wall Fixed Dimension Cell", "FixedDimCell", "Create a curtain wall cell with fixed size divisions.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{00236DFB-5BA8-417D-A64C-1792D80093D4}");

		protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
		{
			// ParamCount read before an add is the index the next parameter takes, so the lookup
			// is correct however many inputs the base class registered; with four base inputs, Row
			// fit lands at 4, Column fit at 5 and Align at 6.
			int nextParamIndex = pManager.ParamCount;
			pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
			var rowFitParam = pManager[nextParamIndex] as Param_Integer;
			if (rowFitParam != null)
			{
				rowFitParam.AddNamedValue("Trim last cell to fit", 0);
				rowFitParam.AddNamedValue("Extend last cell to fit", 1);
			}
			// Re-read here because the previous AddIntegerParameter call raised ParamCount by one.
			nextParamIndex = pManager.ParamCount;
			pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item, 0);
			var columnFitParam = pManager[nextParamIndex] as Param_Integer;
			if (columnFitParam != null)
			{
				columnFitParam.AddNamedValue("Trim last cell to fit", 0);
				columnFitParam.AddNamedValue("Extend last cell to fit", 1);
			}

			nextParamIndex = pManager.ParamCount;
			pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, 4);
			var alignParam = pManager[nextParamIndex] as Param_Integer;
			if (alignParam != null)
			{
				alignParam.AddNamedValue("Top Left", 0);
				alignParam.AddNamedValue("Top Middle", 1);
				alignParam.AddNamedValue("Top Right", 2);
				alignParam.AddNamedValue("Middle Left", 3);
				alignParam.AddNamedValue("Center", 4);
				alignParam.AddNamedValue("Middle Right", 5);
				alignParam.AddNamedValue("Bottom Left", 6);
				alignParam.AddNamedValue("Bottom Middle", 7);
				alignParam.AddNamedValue("Bottom Right", 8);
			}

			RegisterInputInfillParam(pManager);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDim;
	}

	/* Fixed Dimension Cell Decompose (obsolete) */
	public class GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE : GhVaCurtainWallCellDecompose
	{
		public GhVaCurtainWallCellFixedDimensionDecompose_OBSOLETE() : base("Deconstruct Curtain Wall Fixed Dimension Cell", "DeFixedDimCell", "Deconstruct a curtain wall cell with fixed size divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall") { }

		/// <summary>
		/// A GUID separate from the current decompose lets Grasshopper keep loading definitions
		/// saved with this older output layout.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{0EFCBE69-5DB8-468D-941F-87E2337D14BC}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			RegisterOutputNameParam(pManager);

			// Outputs take no defaults; Row fit and Column fit use the same 0/1 codes as the
			// create inputs, and Align uses the same 0 to 8 codes.
			pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
			pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);

			RegisterOutputInfillParam(pManager);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDimDecompose;
	}

	/* Fixed Dimension Cell Decompose */
	public class GhVaCurtainWallCellFixedDimensionDecompose : GhVaCurtainWallCellDecompose
	{
		public GhVaCurtainWallCellFixedDimensionDecompose() : base("Deconstruct Curtain Wall Fixed Dimension Cell", "DeFixedDimCell", "Deconstruct a curtain wall cell with fixed size divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall") { }

		/// <summary>
		/// Differs from the obsolete decompose GUID so both output layouts can exist side by side.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{4E6202C4-2116-4A09-891C-2936E817B51D}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			RegisterOutputNameParam(pManager);

			pManager.AddNumberParameter("Height", "Hc", "Fixed cell height", GH_ParamAccess.item);
			// Each boolean follows the dimension it qualifies, which moves Row fit, Column fit and
			// Align two places later than in the obsolete layout.
			pManager.AddBooleanParameter("Fixed Height", "FH", "Use fixed heigth or fill curtain wall's total height instead", GH_ParamAccess.item);
			pManager.AddNumberParameter("Width", "Wc", "Fixed cell width", GH_ParamAccess.item);
			pManager.AddBooleanParameter("Fixed Width", "FW", "Use fixed width or fill curtain wall's total length instead", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Row fit", "Rf", "Row treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Column fit", "Cf", "Column treatment of last element\n0=Trim last cells to fit, 1=Extend last cells to fit", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Align", "A", "Fixed cell alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);

			RegisterOutputInfillParam(pManager);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedDimDecompose;
	}
}
