/*
 * Grasshopper component that splits one space product into its base surface, its base curves, its
 * insert point and its option set. It writes them to outputs 0 to 3 in the order they are
 * registered. It follows the same pattern as Deconstruct Slab, with a point output between the
 * curves and the options.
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
	public class GhVaSpaceComponents : VA_Component
	{
		public GhVaSpaceComponents() : base("Deconstruct Space", "DeSpace", "Deconstruct a space into its constituent parts.", "VisualARQ", "A.Space")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{789A70C9-653A-4DB1-966F-0B3A590A56F1}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.secondary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new Parameters.GhVaSpaceParam(), "Space", "S", "Input space", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddSurfaceParameter("Surface", "S", "Base surface", GH_ParamAccess.item);
			pManager.AddCurveParameter("Curves", "C", "Base curves", GH_ParamAccess.list);
			pManager.AddPointParameter("Point", "P", "Insert point", GH_ParamAccess.item);
			pManager.AddParameter(new Parameters.GhVaSpaceOptionParam(), "Options", "O", "Space options", GH_ParamAccess.item);
		}

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSpace product = null;
			// If the space can't be read, the solve returns with every output empty.
			if(!GetDataProduct(DA, 0, ref product)) return;

			SetDataSurface(DA, 0, product.BaseSurface());
			SetDataCurveList(DA, 1, product.BaseCurves());
			// The base point is read into a local and then written to output 2, the Insert point.
			var basePoint = product.BasePoint();
			SetDataPoint(DA, 2, basePoint);
			SetDataOption(DA, 3, product.Option());
		}

		protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaSpaceDecompose");
	}
}
