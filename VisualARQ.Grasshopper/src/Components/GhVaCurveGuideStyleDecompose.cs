/*
 * Reads a guide style and sends its name and the six values stored on its database object to seven
 * outputs, using the same keys the Guide Style component writes. Nothing is output when the input
 * can't be read or the style's object isn't loaded.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurveGuideStyleDecompose : VA_Component
    {
        public GhVaCurveGuideStyleDecompose()
          : base("Deconstruct Guide Style", "DeGuideSty", "Deconstruct guide style into its constituent parts.", "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid { get => new Guid("{49AF2CDA-C205-40CF-B6D5-99A016206BD7}"); }
        public override GH_Exposure Exposure { get => GH_Exposure.quarternary; }

        protected override void RegisterInputParams(GH_InputParamManager pManager) => pManager.AddParameter(new GhVaCurveGuideStyleParam(), "Style", "S", "Input guide style", GH_ParamAccess.item);

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Guide style name", GH_ParamAccess.item);
            string name2 = "Snap radius";
            pManager.AddNumberParameter(name2, "SR", name2, GH_ParamAccess.item);
            // The enum-like values are plain integer outputs; their codes are listed only in the
            // descriptions.
            pManager.AddIntegerParameter("Model View mode", "VM", "View mode\n0=Invisible, 1=On all levels, 2=On CPlane", GH_ParamAccess.item);
            string name3 = "Draw on top";
            pManager.AddBooleanParameter(name3, "T", name3, GH_ParamAccess.item);
            pManager.AddIntegerParameter("Label align", "LA", "Label alignment\n0=Horizontal, 1=Vertical, 2=Aligned", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Label placement", "LP", "Label placement\n0=At both ends, 1=At start, 2=At end", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Label shape", "LS", "Label shape\n0=None, 1=Rounded, 2=Rectangular, 3=Hexagonal", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurveGuideStyle style = null;
            // The IsObjectLoaded check comes after the read, so a style that arrives but has no
            // loaded object yields no outputs at all rather than defaults.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            // The second argument of each Value call is the default given with the key. The number
            // goes through SetDataNumber, while the integers and the boolean go straight to
            // DA.SetData.
            SetDataNumber(DA, 1, style.Value("SnapRadius", 0.0));
            DA.SetData(2, style.Value("ViewMode", 0));
            DA.SetData(3, style.Value("DrawOnTop", false));
            DA.SetData(4, style.Value("LabelAlignment", 0));
            DA.SetData(5, style.Value("LabelPlacement", 0));
            DA.SetData(6, style.Value("LabelShape", 0));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideStyleDecompose");
    }
}
