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

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's rectangular hollow profile
        /// sizes. The fillet radii default to zero; they are kept but left out of the outline.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New rectangular hollow profile");
            pManager.AddNumberParameter("Width", "W", "Profile width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Profile height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Outer fillet radius", "Ofr", "Outer fillet radius", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Wall thickness", "T", "Wall thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Inner fillet radius", "Ifr", "Inner fillet radius", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveNewProfile(DA, Module1.vaDbProfileRectangularHollow());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileRectangularHollow");
    }
}
