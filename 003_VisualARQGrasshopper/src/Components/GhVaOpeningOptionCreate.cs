using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Current options builder, which has the same name and nickname as the obsolete node but its
    /// own GUID.
    /// </summary>
    public class GhVaOpeningOptionCreate : VA_Component
    {
        #region Constructor

        public GhVaOpeningOptionCreate()
            : base("Opening Options", "OpeningOpts",
                "Create opening options from atomic inputs.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, which must stay different from the
        /// obsolete node's.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{F95C0DAA-7F6A-4068-9235-4FB1098EB632}");

        public override GH_Exposure Exposure => GH_Exposure.primary;
        #endregion

        #region Methods

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningOptionParam(), "Options", "O", "Resulting opening options", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningOption");

        #endregion
    }
}
