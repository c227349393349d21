/*
 * Declares two profile components in the C.Profile panel, one for a rectangular profile and one
 * for a rectangular hollow profile. Each registers a single Profile output of VA_ProfileParam, the
 * parameter type that the window option and window style components take as their profile inputs.
 * Each has its own Guid and icon key.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// The output is one profile per solution, with item access.
    /// </summary>
    public class GhVaProfileRectangular : VA_Component
    {
        public GhVaProfileRectangular() : base("Rectangular Profile", "RectProf", "Create a rectangular profile from width and height.", "VisualARQ", "C.Profile") {}

        public override Guid ComponentGuid => new Guid("{275B6850-E5CE-429E-850F-4FAF5C94BE84}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            Parameters.VA_ProfileParam profileParam = null;
            profileParam = new Parameters.VA_ProfileParam();
            pManager.AddParameter(profileParam, "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }
        protected override Bitmap Icon => Module1.drk("GhVaProfileRectangular");
    }

    /// <summary>
    /// This component has the same output setup as the rectangular profile, and only its names,
    /// Guid and icon key differ. The Guid must differ so that Grasshopper can tell the two
    /// components apart.
    /// </summary>
    public class GhVaProfileRectangularHollow : VA_Component
    {
        public GhVaProfileRectangularHollow() : base("Rectangular Hollow Profile", "RectHProf", "Create a rectangular hollow profile.", "VisualARQ", "C.Profile") {}

        public override Guid ComponentGuid => new Guid("{51FA4FAA-084B-40A3-B2F0-D0949763E964}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            Parameters.VA_ProfileParam profileParam = null;
            profileParam = new Parameters.VA_ProfileParam();
            pManager.AddParameter(profileParam, "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }
        protected override Bitmap Icon => Module1.drk("GhVaProfileRectangularHollow");
    }
}
