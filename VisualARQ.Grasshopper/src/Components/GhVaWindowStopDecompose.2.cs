/*
 * Declares the Deconstruct Window Stop component, which takes one window stop through a
 * GhVaWindowStopParam input. It exposes the stop's name as text and its width and depth as
 * numbers. The input type matches the Window Stop component's output, so the two can be wired back
 * to back.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowStopDecompose : VA_Component
    {
        //Constructor
        public GhVaWindowStopDecompose() : base("Deconstruct Window Stop", "DeWindowStop", "Deconstruct a window stop into its constituent parts.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{D771591A-3355-4477-85B3-A2EC55B16353}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Parameters.GhVaWindowStopParam stopParam = null;
            stopParam = new Parameters.GhVaWindowStopParam();
            pManager.AddParameter(stopParam, "Stop", "S", "Input window stop", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // All three outputs use item access, so each stop gives one name, one width and one
            // depth.
            pManager.AddTextParameter("Name", "N", "Stop name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Stop width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Stop depth", GH_ParamAccess.item);
        }
        protected override Bitmap Icon => Module1.drk("GhVaWindowStopDecompose");
    }
}
