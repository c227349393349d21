using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node whose inputs are the name and sizes of a circular profile and whose single output is
    /// that profile.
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
        /// The single output is the profile made from the inputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's circular profile sizes.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New circular profile");
            pManager.AddNumberParameter("Radius", "R", "Profile radius", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveNewProfile(DA, Module1.vaDbProfileCircular());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileCircular");

        #endregion
    }
}
