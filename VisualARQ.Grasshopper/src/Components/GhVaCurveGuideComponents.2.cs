/*
 * Deconstructs a guide. SolveInstance reads one guide from input G, then writes its planar path
 * curve to output C and its guide options to output O. Each run handles a single item, and when no
 * guide can be read, that run sets neither output.
 */
using Grasshopper.Kernel;
using System;
using TbIo = TbGh21.TbIo;
using VisualArq = TbGh21.VisualArq;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Represents the Deconstruct Guides component.
    /// </summary>
    public class GhVaCurveGuideComponents : VA_Component
    {
        public GhVaCurveGuideComponents() : base("Deconstruct Guide", "DeGuide", "Deconstruct a guide into its constituent parts.", "VisualARQ", "14.Annotation") { 
        }

        /// <summary>
        /// Grasshopper finds this component type in saved definitions by this value, so changing it
        /// breaks those definitions.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("{5985E5F7-C580-404A-8A99-113B44224BB6}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaCurveGuideParam param = null;
            pManager.AddParameter(param = new GhVaCurveGuideParam(), "Guide", "G", "Guide", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Guide planar curve" , GH_ParamAccess.item);
            pManager.AddParameter(new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);

        }


        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurveGuide gh_guide = null;
            // The base helper returns false when input 0 yields no guide, and returning here
            // leaves both outputs empty for this iteration.
            if (!GetDataProduct(DA, 0, ref gh_guide)) return;
            // Output indices follow the order in RegisterOutputParams: 0 is the curve and 1 is the
            // options.
            SetDataCurve(DA, 0, gh_guide.PathCurve());
            SetDataOption(DA, 1, gh_guide.Option());
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return VisualARQ.Grasshopper.Resources1.GhVaCurveGuideDecompose;
            }
        }

    }
}
