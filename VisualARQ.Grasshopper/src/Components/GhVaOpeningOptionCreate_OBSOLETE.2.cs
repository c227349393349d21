/*
 * Grasshopper component with the same name, nickname, description, subcategory, output and icon
 * key as GhVaOpeningOptionCreate.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningOptionCreate_OBSOLETE : VA_Component
	{
		/// <summary>
		/// Grasshopper tells components apart by ComponentGuid, not by display name. This GUID is
		/// therefore what separates it from GhVaOpeningOptionCreate in saved definitions, and
		/// changing it would break definitions that reference it.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{CA405FEA-E214-4DD9-A282-791F0B1CC998}");

		public GhVaOpeningOptionCreate_OBSOLETE()
			: base("Opening Options", "OpeningOpts", "Create opening options from atomic inputs.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			GhVaOpeningOptionParam param = new GhVaOpeningOptionParam();
			pManager.AddParameter(param, "Options", "O", "Resulting opening options", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningOption");
	}
}
