using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node whose inputs are the name and sizes of a romanic profile and whose single output is
    /// that profile.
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
        /// The single output is the profile made from the inputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's romanic profile sizes.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New romanic profile");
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
            SolveNewProfile(DA, Module1.vaDbProfileRomanic());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileRomanic");

        #endregion
    }
}
