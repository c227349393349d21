using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node whose inputs are the name and sizes of a 90º arc profile and whose single output is
    /// that profile.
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
        /// The single output is the profile made from the inputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's 90º arc profile sizes.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New 90º arc profile");
            pManager.AddNumberParameter("Width", "W", "Profile width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Profile height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Arc height", "Ah", "Arc height", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveNewProfile(DA, Module1.vaDbProfile90Arc());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfile90Arc");

        #endregion
    }
}
