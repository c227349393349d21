/*
 * Grasshopper component that takes one opening and outputs its insert point and its options.
 * SolveInstance reads the opening from input 0. When that read succeeds, it writes the point to
 * output 0 and the options to output 1, the same order in which RegisterOutputParams adds them.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Quavevia;
using Quavevia.Grasshopper;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningComponents : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{E3AABB02-A7AE-4445-AE0E-72B35AF86B67}");

		public GhVaOpeningComponents()
			: base("Deconstruct Opening", "DeOpening", "Deconstruct an opening into its constituent parts.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaOpeningParam param = new GhVaOpeningParam();
			pManager.AddParameter(param, "Opening", "O", "Input opening", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddPointParameter("Position", "P", "Opening insert point", GH_ParamAccess.item);
			GhVaOpeningOptionParam param = new GhVaOpeningOptionParam();
			pManager.AddParameter(param, "Options", "O", "Opening options", GH_ParamAccess.item);
		}

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaOpening dataProduct = null;
			// When no opening can be read, the method returns before setting any output, so both
			// outputs stay empty for this solve.
			if (!GetDataProduct(DA, 0, ref dataProduct))
			{
				return;
			}
			Point3d position = dataProduct.Position();
			SetDataPoint(DA, 0, position);
			// The value from Option() is cast to TB_Option so it can go to SetDataOption, and
			// index 1 must stay the Options output.
			SetDataOption(DA, 1, (TB_Option)dataProduct.Option());
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningDecompose");
	}
}
