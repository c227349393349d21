/*
 * Grasshopper component that takes one slab product and splits it into its base surface, its
 * boundary curves and its option set. Registration creates three outputs, and SolveInstance writes
 * to them by index 0, 1 and 2 in that order.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System.Drawing;
using System.Windows.Forms;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaSlabComponents : VA_Component
	{
		public GhVaSlabComponents() : base("Deconstruct Slab", "DeSlab", "Deconstruct a slab into its constituent parts.", "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{2C194B5C-A459-48CF-8170-C3474E6DD0ED}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.secondary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new Parameters.GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddSurfaceParameter("Surface", "S", "Base surface", GH_ParamAccess.item);
			pManager.AddCurveParameter("Curves", "C", "Boundary curves", GH_ParamAccess.list);
			pManager.AddParameter(new Parameters.GhVaSlabOptionParam(), "Options", "O", "Slab options", GH_ParamAccess.item);
		}

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSlab product = null;
			// If the slab input can't be read, the method returns with every output unset, so none
			// of the getters below runs on a null product.
			if (!GetDataProduct(DA, 0, ref product)) return;

			SetDataSurface(DA, 0, product.BaseSurface());
			SetDataCurveList(DA, 1, product.BaseCurves());
			SetDataOption(DA, 2, product.Option());
		}

		protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabDecompose");
	}
}
