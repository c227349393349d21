using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Declares a single profile output for a rectangular hollow profile.
    /// </summary>
    public class GhVaProfileRectangularHollow : VA_Component
    {
        public GhVaProfileRectangularHollow() : base("Rectangular Hollow Profile", "RectHProf", "Create a rectangular hollow profile.", "VisualARQ", "C.Profile")
        {
        }

        #region properties
        /// <summary>
        /// This GUID identifies the component in saved definitions and must not change.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{51FA4FAA-084B-40A3-B2F0-D0949763E964}");
        
        /// <summary>
        /// Primary shares the first group with the solid rectangular profile.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.primary;
        #endregion

        #region inputs/output
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }
        #endregion
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileRectangularHollow");
    }
}
