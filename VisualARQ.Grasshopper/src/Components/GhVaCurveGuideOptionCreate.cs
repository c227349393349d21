/*
 * Builds a guide options value from a guide style, a label, and a bottom and top elevation. The
 * four inputs are read in order, and if any read fails nothing is output. Otherwise the style's
 * id, the label and both numbers go into one GhVaCurveGuideOption.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurveGuideOptionCreate : VA_Component
    {
        public GhVaCurveGuideOptionCreate()
          : base("Guide Options", "GuideOpts", "Create guide options from atomic inputs.", "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid { get => new Guid("{501DF3B3-FA9F-4E21-8446-7A3FEFC2E52B}"); }
        public override GH_Exposure Exposure { get => GH_Exposure.primary; }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var param2 = new GhVaCurveGuideStyleParam();
            // A parameterless style is stored as persistent data so the Style input has a value
            // even with nothing wired to it.
            param2.SetPersistentData(new GhVaCurveGuideStyle());
            string name3 = "Bottom elevation";
            pManager.AddParameter(param2, "Style", "S", "Guide style", GH_ParamAccess.item);
            pManager.AddTextParameter("Label", "L", "Guide label", GH_ParamAccess.item, "");
            // Both elevations default to 0, and nothing here checks that the top lies above the
            // bottom, so a bottom of 5 and a top of 2 are passed on as they are.
            pManager.AddNumberParameter(name3, "BE", name3, GH_ParamAccess.item, 0.0);
            string name5 = "Top elevation";
            pManager.AddNumberParameter(name5, "TE", name5, GH_ParamAccess.item, 0.0);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager) => pManager.AddParameter(new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);

        /// <summary>
        /// The empty style stands for the default one; the elevations are kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurveGuideStyle style = null;
            string label = null;
            double bottom = 0, top = 0;
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref label) || !DA.GetData(2, ref bottom) || !DA.GetData(3, ref top))
                return;
            // Only the style's Id is kept in the option, not the style object.
            SetDataOption(DA, 0, new GhVaCurveGuideOption(style.Id, label, bottom, top));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideOptionCreate");
    }
}
