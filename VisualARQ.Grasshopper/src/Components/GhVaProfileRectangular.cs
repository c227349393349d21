/*
 * A Grasshopper component that turns a name, a width and a height into a rectangular profile and
 * outputs it as a single profile item. Solving passes the data access, together with the value
 * from Module1.vaDbProfileRectangular(), to the inherited SolveNewProfile, so the three inputs
 * registered here have to stay in the order the summary on RegisterInputParams describes.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaProfileRectangular : VA_Component
    {
        public GhVaProfileRectangular() : base("Rectangular Profile", "RectProf", "Create a rectangular profile from width and height.", "VisualARQ", "C.Profile")
        {
        }

        #region properties
        /// <summary>
        /// Grasshopper stores this GUID in saved definitions to find the component again, so it
        /// must stay unique and unchanged.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{275B6850-E5CE-429E-850F-4FAF5C94BE84}");
        
        public override GH_Exposure Exposure => GH_Exposure.primary;
        #endregion

        #region inputs/output
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }
        #endregion

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's rectangular profile sizes.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Only Name has a default; Width and Height must be supplied before the component
            // solves.
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New rectangular profile");
            pManager.AddNumberParameter("Width", "W", "Profile width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Profile height", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            // The profile object is chosen here; everything else is shared with the other profile
            // components through SolveNewProfile.
            SolveNewProfile(DA, Module1.vaDbProfileRectangular());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileRectangular");
    }
}
