/*
 * Declares a Grasshopper component that takes one window item and offers its host, a reference
 * plane and its window options as three outputs. The class supplies the component's identity, icon
 * and parameter layout, and output indices follow registration order.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowComponents : VA_Component
    {
        public GhVaWindowComponents()
            : base
            (
                "Deconstruct Window",
                "DeWindow",
                "Deconstruct a window into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            // Grasshopper resolves saved components by this GUID, so changing it orphans existing
            // definitions. The string is parsed anew on every read.
            get { return new Guid("{6C475F8E-C338-4264-9239-3BB9FDE2E2E5}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWindowParam param;
            pManager.AddParameter(param = new GhVaWindowParam(), "Window", "W", "Input window", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowOptionParam windowOptionParam;
            pManager.AddParameter(new GhVaHostParam<GhVaHost>(), "Host", "H", "Window insertion host", GH_ParamAccess.item);
            // Index 1 is a plane, not the point that the Window component takes under the same
            // name.
            pManager.AddPlaneParameter("Position", "P", "Window reference plane", GH_ParamAccess.item);
            pManager.AddParameter(windowOptionParam = new GhVaWindowOptionParam(), "Options", "O", "Window options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowDecompose; }
        }
    }
}
