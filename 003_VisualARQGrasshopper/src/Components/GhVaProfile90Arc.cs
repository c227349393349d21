using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node with no inputs whose single output is a 90º arc profile.
    /// </summary>
    public class GhVaProfile90Arc : VA_Component
    {
        #region Constructor

        public GhVaProfile90Arc()
            : base("90º Arc Profile", "90ArcProf",
                "Create a 90º arc profile.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{5B45D08F-B5C0-47AD-BEAF-B78571D23618}");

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

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfile90Arc");

        #endregion
    }
}
