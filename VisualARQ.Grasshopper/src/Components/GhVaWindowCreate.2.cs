/*
 * Declares a Grasshopper component that builds one window from a host, an insert point and window
 * options. The host and options inputs each carry a default value, so those two inputs hold data
 * even when nothing is wired to them.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Architecture;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowCreate : VA_BakeComponent
    {
        public GhVaWindowCreate()
            : base
            (
                "Window",
                "Window",
                "Create a window from insert point.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{0F998FF2-95A5-42C1-A450-83743EBADDB6}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWindowOptionParam windowOptionParam = null;
            GhVaHostParam<GhVaHost> hostParam = new GhVaHostParam<GhVaHost>();
            // Grasshopper uses persistent data when an input has no sources. A fresh default host
            // fills that role here.
            hostParam.AddPersistentData(new GhVaHost());
            pManager.AddParameter(hostParam, "Host", "H", "Window insertion host", GH_ParamAccess.item);
            pManager.AddPointParameter("Position", "P", "Window insert point", GH_ParamAccess.item);
            // The options default is set on this instance before it is registered, in the same way
            // as the host above.
            windowOptionParam = new GhVaWindowOptionParam();
            windowOptionParam.AddPersistentData(new GhVaWindowOption());
            pManager.AddParameter(windowOptionParam, "Options", "O", "Window options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowParam param;
            pManager.AddParameter(param = new GhVaWindowParam(), "Window", "W", "Resulting window", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowCreate; }
        }
    }
}
