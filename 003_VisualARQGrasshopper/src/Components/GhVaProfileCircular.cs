using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node with no inputs whose single output is a circular profile.
    /// </summary>
    public class GhVaProfileCircular : VA_Component
    {
        #region Constructor

        public GhVaProfileCircular()
            : base("Circular Profile", "CircProf",
                "Create a circular profile from radius.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{A499FB94-A7C6-406C-8F4D-1456AB23038F}");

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

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileCircular");

        #endregion
    }
}
