/*
 * Declares three annotation components for guides. The first builds guide options from a style, a
 * label and two elevations. The second builds a guide style from a name, a snap radius, a view
 * mode, a draw-on-top flag and three label settings. The third breaks a guide style back into
 * those same seven values. The style builder exposes its integer settings as enum inputs with
 * named values, while the decompose component returns the same codes as plain integers in the same
 * order. Every input of the two builders has a default, so each builder can produce a result with
 * nothing wired in.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using Tbgh;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// GhVaCurveGuideOptionCreate component.
    /// </summary>
    public class GhVaCurveGuideOptionCreate : VA_Component
    {
        public GhVaCurveGuideOptionCreate() : base("Guide Options", "GuideOpts", "Create guide options from atomic inputs.", "VisualARQ",
            "14.Annotation") { }

        public override Guid ComponentGuid { get; } = new Guid("{501DF3B3-FA9F-4E21-8446-7A3FEFC2E52B}");

        /// <summary>
        /// Register all input params
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The style input gets a default-constructed guide style as persistent data, so the
            // component still has a style when the input is left unwired.
            GhVaCurveGuideStyleParam styleParam = new GhVaCurveGuideStyleParam();
            styleParam.SetPersistentData(new GhVaCurveGuideStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Guide style", GH_ParamAccess.item);
            pManager.AddTextParameter("Label", "L", "Guide label", GH_ParamAccess.item, "");
            // Both elevations default to 0.0, so an unwired component receives equal bottom and
            // top elevations.
            pManager.AddNumberParameter("Bottom elevation", "BE", "Bottom elevation", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Top elevation", "TE", "Top elevation", GH_ParamAccess.item, 0.0);

        }

        /// <summary>
        /// Register all output params.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Properties.Resources.GhVaCurveGuideOptionCreate;
    }

    /// <summary>
    /// GhVaCurveGuideStyleCreate component.
    /// </summary>
    public class GhVaCurveGuideStyleCreate : VA_Component
    {
        public GhVaCurveGuideStyleCreate() : base("Guide Style", "GuideSty", "Create guide style from atomic inputs.", "VisualARQ",
            "14.Annotation") { }

        public override Guid ComponentGuid { get; } = new Guid("{B7CF932D-46A6-4CBC-AF1E-339EE470E410}");

        /// <summary>
        /// Register all input params
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // One local is reused for each enum input. Every pManager[i] lookup relies on
            // registration order (Name 0, Snap radius 1, view mode 2, draw on top 3, label align
            // 4, label placement 5, label shape 6), so adding or moving an input means updating
            // these indices.
            Param_Enum item = null;
            pManager.AddTextParameter("Name", "N", "Guide style name", GH_ParamAccess.item, "New guide style");
            pManager.AddNumberParameter("Snap radius", "SR", "Snap radius", GH_ParamAccess.item, 0.0);
            // Default 2 selects "On CPlane". Each default must be one of the named values added
            // just below it.
            AddEnumParameter(pManager, "Model View mode", "VM", "View mode\n0=Invisible, 1=On all levels, 2=On CPlane", GH_ParamAccess.item, 2);
            item = pManager[2] as Param_Enum;
            // If the cast returns null because the slot is not an enum parameter, the named values
            // are skipped and the input keeps only its numeric default.
            if (item != null)
            {
                item.AddNamedValue("Invisible", 0);
                item.AddNamedValue("On all levels", 1);
                item.AddNamedValue("On CPlane", 2);
            }
            // This boolean takes index 3, which is why the next enum is read from pManager[4]
            // rather than pManager[3].
            pManager.AddBooleanParameter("Draw on top", "T", "Draw on top", GH_ParamAccess.item, true);
            AddEnumParameter(pManager, "LabelAlign", "LA", "Label alignment\n0=Horizontal, 1=Vertical, 2=Aligned", GH_ParamAccess.item, 0);
            item = pManager[4] as Param_Enum;
            if (item != null)
            {
                item.AddNamedValue("Horizontal", 0);
                item.AddNamedValue("Vertical", 1);
                item.AddNamedValue("Aligned", 2);
            }
            AddEnumParameter(pManager, "LabelPos", "LP", "Label placement\n0=At both ends, 1=At start, 2=At end", GH_ParamAccess.item, 0);
            item = pManager[5] as Param_Enum;
            if (item != null)
            {
                item.AddNamedValue("At both ends", 0);
                item.AddNamedValue("At start", 1);
                item.AddNamedValue("At end", 2);
            }
            // Default 1 selects "Rounded". This is the only enum here with four codes, 0 to 3.
            AddEnumParameter(pManager, "LabelShape", "LS", "Label shape\n0=None, 1=Rounded, 2=Rectangular, 3=Hexagonal", GH_ParamAccess.item, 1);
            item = pManager[6] as Param_Enum;
            if (item != null)
            {
                item.AddNamedValue("None", 0);
                item.AddNamedValue("Rounded", 1);
                item.AddNamedValue("Rectangular", 2);
                item.AddNamedValue("Hexagonal", 3);
            }

        }

        /// <summary>
        /// Register all output params.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideStyleParam(), "Style", "S", "Resulting guide style", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Properties.Resources.GhVaCurveGuideStyleCreate;
    }

    /// <summary>
    /// GhVaCurveGuideStyleDecompose component.
    /// </summary>
    public class GhVaCurveGuideStyleDecompose : VA_Component
    {
        public GhVaCurveGuideStyleDecompose() : base("Deconstruct Guide Style", "DeGuideSty", "Deconstruct guide style into its constituent parts.", "VisualARQ",
            "14.Annotation") { }

        public override Guid ComponentGuid { get; } = new Guid("{49AF2CDA-C205-40CF-B6D5-99A016206BD7}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideStyleParam(), "Style", "S", "Input guide style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Outputs follow the same order and code meanings as the style builder's inputs, but
            // the enum settings come out as plain integers, for example 2 for the "On CPlane" view
            // mode.
            pManager.AddTextParameter("Name", "N", "Guide style name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Snap radius", "SR", "Snap radius", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Model View mode", "VM", "View mode\n0=Invisible, 1=On all levels, 2=On CPlane", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Draw on top", "T", "Draw on top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Label align", "LA", "Label alignment\n0=Horizontal, 1=Vertical, 2=Aligned", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Label placement", "LP", "Label placement\n0=At both ends, 1=At start, 2=At end", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Label shape", "LS", "Label shape\n0=None, 1=Rounded, 2=Rectangular, 3=Hexagonal", GH_ParamAccess.item);
            
        }

        protected override Bitmap Icon => Properties.Resources.GhVaCurveGuideStyleDecompose;
    }
}
