/*
 * Deconstructs one curtain wall mullion into its name, its vertical and horizontal profiles and
 * the rotation of each, as five item outputs. Each profile output is seeded with persistent data
 * before it is added, and each rotation output is fetched back by its index and flagged as an
 * angle.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/* Decompose Curtain Wall Mullion */
	public class GhVaCurtainWallMullionDecompose : VA_Component
	{
		public GhVaCurtainWallMullionDecompose() : base("Deconstruct Curtain Wall Mullion", "DeCurtainWallMullion", "Deconstruct a curtain wall mullion into its constituent parts.", "VisualARQ", "02.Curtain Wall") { }

		public override Guid ComponentGuid => new Guid("{43FD6DB2-A8BB-4B2F-BEAC-1C68E4E87A4F}");

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			var inputCurtainWallMullionParam = new Parameters.GhVaCurtainWallMullionParam();
			pManager.AddParameter(inputCurtainWallMullionParam, "Mullion", "M", "Input curtain wall mullion", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter("Name", "N", "Mullion name", GH_ParamAccess.item);

			Parameters.VA_ProfileParam verticalProfileParam = new Parameters.VA_ProfileParam();
			// Persistent data is a VA_Profile built from Module1.dfd and is set before the
			// parameter joins the manager.
			verticalProfileParam.SetPersistentData(new Types.VA_Profile(Module1.dfd));
			pManager.AddParameter(verticalProfileParam, "Vertical profile", "VP", "Vertical mullion profile", GH_ParamAccess.item);
			// AddNumberParameter returns the new parameter's index, which is used at once to fetch
			// it and set AngleParameter so Grasshopper treats the value as an angle.
			var doubleParam = pManager[pManager.AddNumberParameter("Vertical rotation", "VR", "Vertical mullion rotation", GH_ParamAccess.item)];
			(doubleParam as Param_Number).AngleParameter = true;

			Parameters.VA_ProfileParam horizontalProfileParam = new Parameters.VA_ProfileParam();
			horizontalProfileParam.SetPersistentData(new Types.VA_Profile(Module1.dfd));
			pManager.AddParameter(horizontalProfileParam, "Horizontal profile", "HP", "Horizontal mullion profile", GH_ParamAccess.item);
			// The same variable is reused for the horizontal rotation, which is flagged as an
			// angle in the same way.
			doubleParam = pManager[pManager.AddNumberParameter("Horizontal rotation", "VR", "Horizontal mullion rotation", GH_ParamAccess.item)];
			(doubleParam as Param_Number).AngleParameter = true;
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaCurtainWallMullionDecompose;
	}
}
