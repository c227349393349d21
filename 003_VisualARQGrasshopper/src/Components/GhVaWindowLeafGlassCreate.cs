using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowLeafGlassCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// The GUID must stay fixed so saved definitions keep loading this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{7F3E3611-DF33-4CA1-8126-38F80CA9B047}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafGlass");

        #endregion
        public GhVaWindowLeafGlassCreate() : base("Window Leaf Glass", "WindowLeafGlass", "Create window leaf glass from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The glass output is the only registered parameter and matches the input type of the
        /// glass decompose component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafGlassParam(), "Glass", "G", "Resulting window leaf glass", GH_ParamAccess.item);
        }
        #endregion
    }
}
