using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Hidden exposure keeps this class available for loading older definitions without listing it
    /// in the toolbar.
    /// </summary>
    public class GhVaWindowOptionCreate_OBSOLETE : VA_Component
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{F26B4C29-2523-4836-A897-24B077AE6F02}");
        public override GH_Exposure Exposure => GH_Exposure.hidden;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowOption");

        #endregion

        public GhVaWindowOptionCreate_OBSOLETE() : base("Window Options", "WindowOpts", "Create window options from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// Only the options output is registered, and it has the same parameter type that the
        /// Window component reads as input.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowOptionParam(), "Options", "O", "Resulting window options", GH_ParamAccess.item);
        }
        #endregion
    }
}
