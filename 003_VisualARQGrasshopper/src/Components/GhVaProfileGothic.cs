using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node with no inputs whose single output is a gothic profile.
    /// </summary>
    public class GhVaProfileGothic : VA_Component
    {
        #region Constructor

        public GhVaProfileGothic()
            : base("Gothic Profile", "GothicProf",
                "Create a gothic profile.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{E79BF588-1C34-47CD-8366-938E808FD8B4}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        #endregion

        #region Methods

        /// <summary>
        /// Only an output is registered, so the node takes no inputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileGothic");

        #endregion
    }
}
