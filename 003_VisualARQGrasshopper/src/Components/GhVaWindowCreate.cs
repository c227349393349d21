using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowCreate : VA_BakeComponent
    {
        #region Properties
        /// <summary>
        /// The GUID identifies this component in saved Grasshopper definitions, so changing it
        /// breaks documents that already contain the component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{0F998FF2-95A5-42C1-A450-83743EBADDB6}");
        public override GH_Exposure Exposure => GH_Exposure.primary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowCreate");
        #endregion
        #region Methods
        /// <summary>
        /// Host and Options carry persistent defaults, so the component can run with only a
        /// position wired in.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var hostPar = new GhVaHostParam<GhVaHost>();
            hostPar.AddPersistentData(new GhVaHost());
            pManager.AddParameter(hostPar, "Host", "H", "Window insertion host", GH_ParamAccess.item);
            pManager.AddPointParameter("Position", "P", "Window insert point", GH_ParamAccess.item);

            var optionPar = new GhVaWindowOptionParam();
            optionPar.AddPersistentData(new GhVaWindowOption());
            pManager.AddParameter(optionPar, "Options", "O", "Window options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The single output is the placed window, and downstream components read it by index 0.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager    )
        {
            pManager.AddParameter(new GhVaWindowParam(), "Window", "W", "Resulting window", GH_ParamAccess.item);
        }
        #endregion
    }
}
