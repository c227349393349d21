using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node with no inputs whose single output is a romanic profile.
    /// </summary>
    public class GhVaProfileRomanic : VA_Component
    {
        #region Constructor

        public GhVaProfileRomanic()
            : base("Romanic Profile", "RomanicProf",
                "Create a romanic profile.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{62B31D91-3C89-4A5D-A404-DF3D2E7C37A9}");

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

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileRomanic");

        #endregion
    }
}
