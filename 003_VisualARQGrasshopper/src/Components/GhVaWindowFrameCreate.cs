using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowFrameCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// This GUID must stay fixed so saved definitions keep resolving to this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{ADFF5884-23E8-413F-9E66-4C77509BB0D8}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowFrame");
        #endregion

        public GhVaWindowFrameCreate() : base("Window Frame", "WindowFrame", "Create window frame from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// Only the frame output is registered here, and the atomic inputs come from the base class
        /// or elsewhere.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowFrameParam(), "Frame", "F", "Resulting window frame", GH_ParamAccess.item);
        }
        #endregion
    }
}
