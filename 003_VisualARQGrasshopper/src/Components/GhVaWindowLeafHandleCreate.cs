using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowLeafHandleCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// The GUID must stay fixed so existing definitions still resolve to this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{5FAC1B73-939B-44B1-9BCC-889713E2C03D}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafHandle");
        #endregion
        public GhVaWindowLeafHandleCreate() : base("Window Leaf Handle", "WindowLeafHandle", "Create window leaf Handle from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The output nickname "G" matches the glass component rather than "H" for handle, and
        /// downstream wiring uses it as it is.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafHandleParam(), "Handle", "G", "Resulting window leaf handle", GH_ParamAccess.item);
        }
        #endregion
    }
}
