/*
 * Provides the create and deconstruct components for curtain wall cells divided horizontally into
 * child cells. The create component overrides RegisterInputParams itself and registers a name, a
 * subdivision type and a list of subcells. The deconstruct outputs the same three values, so a
 * nested cell can be taken apart and rebuilt one level at a time.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/* Cell Horizontal Subdivision */
	public class GhVaCurtainWallCellHorizontalCreate : GhVaCurtainWallCellCreate
	{
		public GhVaCurtainWallCellHorizontalCreate() : base("Curtain Wall Horizontal Cell", "HorizCell", "Create a curtain wall cell with horizontal divisions.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{45D42401-F87C-4954-88E2-23955A4D1219}");

		/// <summary>
		/// Registers every input directly and adds no infill input, unlike the fixed-number and
		/// fixed-dimension cells.
		/// </summary>
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			Param_Integer int_ = null;

			RegisterInputNameParam(pManager);

			pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item, 0);
			// Index 1 is the type input only if RegisterInputNameParam added exactly one
			// parameter; a non-integer parameter there makes the cast null and skips the labels.
			int_ = pManager[1] as Param_Integer;
			if (int_ != null)
			{
				int_.AddNamedValue("Percentage value", 0);
				int_.AddNamedValue("Fixed dimensions", 1);
			}

			var cells = new Parameters.GhVaCurtainWallCellParam();
			// List access takes any number of child cells, and each child is itself a curtain wall
			// cell that may hold its own subcells.
			pManager.AddParameter(cells, "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellHorizontal;
	}

	/* Horizontal Cell Decompose */
	public class GhVaCurtainWallCellHorizontalDecompose : GhVaCurtainWallCellDecompose
	{

		public GhVaCurtainWallCellHorizontalDecompose() : base("Deconstruct Curtain Wall Horizontal Cell", "DeHorizCell", "Deconstruct a curtain wall cell with horizontal divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{60B25EC2-C19C-43F3-99F5-AAEFC2CEEE5C}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			RegisterOutputNameParam(pManager);

			pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item);

			var cells = new Parameters.GhVaCurtainWallCellParam();
			pManager.AddParameter(cells, "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellHorizontalDecompose;
	}
}
