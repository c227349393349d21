using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node with no inputs whose single output is a circular hollow profile.
    /// </summary>
    public class GhVaProfileCircularHollow : VA_Component
    {
        #region Constructor

        public GhVaProfileCircularHollow()
            : base("Circular Hollow Profile", "CircHProf",
                "Create a circular hollow profile.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{8CA0BCCE-4E9E-4A1A-91A5-DE2248861457}");

        public override GH_Exposure Exposure => GH_Exposure.primary;
        #endregion

        #region Methods

        /// <summary>
        /// Only an output is registered, so the node takes no inputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileCircularHollow");

        #endregion
    }
}
