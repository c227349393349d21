/*
 * Provides the create and deconstruct components for curtain wall cells split into a fixed number
 * of divisions. The create component registers the name input and the two division counts as basic
 * inputs, and only the infill input as advanced. The deconstruct component outputs the name, the
 * two counts and the infill in the same order.
 */
using System;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
	/* Cell Fixed Number Subdivision */
	public class GhVaCurtainWallCellFixedNumberCreate : GhVaCurtainWallCellCreate
	{
		public GhVaCurtainWallCellFixedNumberCreate() : base("Curtain Wall Fixed Number Cell", "FixedNumberCell", "Create a curtain wall cell with fixed number of divisions.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{0FC24594-307E-441C-8200-158A262CC81D}");

		protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
		{
			RegisterInputNameParam(pManager);

			// Both counts default to 3 when the inputs are left unconnected.
			pManager.AddIntegerParameter("Vertical divisions", "V", "Number of vertical divisions", GH_ParamAccess.item, 3);
			pManager.AddIntegerParameter("Horizontal divisions", "H", "Number of horizontal divisions", GH_ParamAccess.item, 3);
		}

		/// <summary>
		/// Unlike the fixed-dimension cell, no fit or alignment settings are added, so infill is
		/// the only advanced input.
		/// </summary>
		protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
		{
			RegisterInputInfillParam(pManager);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedNumber;
	}

	/* Fixed Number Cell Decompose */
	public class GhVaCurtainWallCellFixedNumberDecompose : GhVaCurtainWallCellDecompose
	{
		public GhVaCurtainWallCellFixedNumberDecompose() : base("Deconstruct Curtain Wall Fixed Number Cell", "DeFixedNumberCell", "Deconstruct a curtain wall cell with fixed number of divisions into its constituent parts.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{A752328E-0F9D-428B-9CFD-0A72671E5F97}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			RegisterOutputNameParam(pManager);

			// Counts come out as integer items that mirror the create inputs, so deconstruct
			// outputs can be wired back one to one.
			pManager.AddIntegerParameter("Vertical divisions", "V", "Number of vertical divisions", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Horizontal divisions", "H", "Number of horizontal divisions", GH_ParamAccess.item);

			RegisterOutputInfillParam(pManager);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallCellFixedNumberDecompose;
	}
}
