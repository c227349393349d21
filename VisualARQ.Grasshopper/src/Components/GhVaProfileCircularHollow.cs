using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node whose inputs are the name and sizes of a circular hollow profile and whose single
    /// output is that profile.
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
        /// The single output is the profile made from the inputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's circular hollow profile
        /// sizes.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New circular hollow profile");
            pManager.AddNumberParameter("Radius", "R", "Profile radius", GH_ParamAccess.item);
            pManager.AddNumberParameter("Wall thickness", "T", "Wall thickness", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveNewProfile(DA, Module1.vaDbProfileCircularHollow());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileCircularHollow");

        #endregion
    }
}
