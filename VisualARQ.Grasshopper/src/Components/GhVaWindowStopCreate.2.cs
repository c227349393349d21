/*
 * Declares the Window Stop component in the 06.Window panel. It outputs one Stop item of the
 * window stop parameter type, the same type its deconstruct counterpart takes as input.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowStopCreate : VA_Component
    {
        //Constructor
        public GhVaWindowStopCreate() : base("Window Stop", "WindowStop", "Create window stop from atomic inputs.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{67BD0964-BDDC-4396-9381-9FDEF2F97DC6}");

        /// <summary>
        /// Only one output is registered, with item access.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            Parameters.GhVaWindowStopParam stopParam = null;
            stopParam = new Parameters.GhVaWindowStopParam();
            pManager.AddParameter(stopParam, "Stop", "S", "Resulting window stop", GH_ParamAccess.item);
        }
        protected override Bitmap Icon => Module1.drk("GhVaWindowStop");
    }
}
