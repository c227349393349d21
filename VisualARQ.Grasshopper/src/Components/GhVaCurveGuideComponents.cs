/*
 * Reads one guide product and splits it into its planar path curve and its options value.
 * SolveInstance fetches the guide from input 0 through GetDataProduct. It then writes PathCurve to
 * output 0 and Option, cast to TB_Option, to output 1. The options output uses the same
 * GhVaCurveGuideOptionParam type that the guide creation component reads, so the value can be
 * wired back in.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using Quavevia;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurveGuideComponents : VA_Component
    {
        public GhVaCurveGuideComponents()
          : base("Deconstruct Guide", "DeGuide", "Deconstruct a guide into its constituent parts.", "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{5985E5F7-C580-404A-8A99-113B44224BB6}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideParam(), "Guide", "G", "Guide", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Guide planar curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurveGuide product = null;
            // If no guide could be read, both outputs stay unset for this iteration.
            if (!this.GetDataProduct<GhVaCurveGuide>(DA, 0, ref product))
                return;
            this.SetDataCurve(DA, 0, product.PathCurve());
            this.SetDataOption(DA, 1, (TB_Option)product.Option());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideDecompose");
    }
}
