using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowLeafCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// The GUID must stay fixed so existing definitions still load this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{799BBB1E-6130-4E2A-917D-44C876CCB195}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeaf");
        #endregion
        public GhVaWindowLeafCreate() : base("Window Leaf", "WindowLeaf", "Create window leaf from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The leaf output is the only registered parameter, and the decompose component takes the
        /// same parameter type back in.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafParam(), "Leaf", "L", "Resulting window leaf", GH_ParamAccess.item);
        }
        #endregion
    }
}
