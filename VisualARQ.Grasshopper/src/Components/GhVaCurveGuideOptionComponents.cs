/*
 * Splits a guide options value into its style, label, bottom elevation and top elevation outputs.
 * SolveInstance reads the options from input 0 and stops if none arrives. It then extracts the
 * style id through a pointer, wraps it as a GhVaCurveGuideStyle, and passes the label and both
 * elevations straight through.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurveGuideOptionComponents : VA_Component
    {
        public GhVaCurveGuideOptionComponents()
          : base("Deconstruct Guide Options", "DeGuideOpts", "Deconstruct a guide options into its constituent parts.", "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{C4DEEB1C-82FE-4212-AEC2-15FE71019F6E}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideStyleParam(), "Style", "S", "Guide style", GH_ParamAccess.item);
            pManager.AddTextParameter("Label", "L", "Guide label", GH_ParamAccess.item);
            // Each elevation output reuses one string as both its name and its description.
            string str4 = "Bottom elevation";
            pManager.AddNumberParameter(str4, "BE", str4, GH_ParamAccess.item);
            string str5 = "Top elevation";
            pManager.AddNumberParameter(str5, "TE", str5, GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurveGuideOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            // A null style id yields an empty GhVaCurveGuideStyle from the parameterless
            // constructor instead of wrapping the null id.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaCurveGuideStyle() : new GhVaCurveGuideStyle(styleId));
            SetDataString(DA, 1, option.label());
            // Options built with the parameterless constructor report -1E+300 here, and that value
            // reaches the output unchanged.
            SetDataNumber(DA, 2, option.bottomElevation());
            SetDataNumber(DA, 3, option.topElevation());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideOptionDecompose");
    }
}
