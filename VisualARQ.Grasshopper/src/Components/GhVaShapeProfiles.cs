/*
 * Four Grasshopper components, for I, L, T and U profiles, share one layout. Each passes its
 * names, its description, the VisualARQ tab and the C.Profile panel to the VA_Component base. Each
 * also fixes its own component id, sits in the secondary section of that panel, loads its icon
 * from resources and registers one item output of type VA_ProfileParam. They override only the
 * members shown, so any inputs and solving come from VA_Component.
 */
using System;
using System.Drawing;

using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaIShapheProfile : VA_Component
    {
        public GhVaIShapheProfile() : base("I Profile", "IProfile",
            "Create a I profile.",
            "VisualARQ", "C.Profile") { }

        /// <summary>
        /// Grasshopper finds a saved component by this id, so changing it breaks existing
        /// definitions that use it; each of the four classes keeps its own distinct id.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{873EDBB0-7797-4518-963A-C8F77E011E4C}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Item access means one profile per solve, under the short name P in all four classes.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaIShapheProfile");
    }

    public class GhVaLShapheProfile : VA_Component
    {
        public GhVaLShapheProfile() : base("L Profile", "LProfile",
            "Create a L profile.",
            "VisualARQ", "C.Profile") { }

        public override Guid ComponentGuid => new Guid("{2D0A0A71-4590-4282-950A-2A7B728A0386}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaLShapheProfile");
    }

    public class GhVaTShapheProfile : VA_Component
    {
        public GhVaTShapheProfile() : base("T Profile", "TProfile",
            "Create a T profile.",
            "VisualARQ", "C.Profile") { }

        public override Guid ComponentGuid => new Guid("{C7B4FCA0-910C-4DE2-B31D-20B791E73B3B}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaTShapheProfile");
    }

    public class GhVaUShapheProfile : VA_Component
    {
        public GhVaUShapheProfile() : base("U Profile", "UProfile",
            "Create a U profile.",
            "VisualARQ", "C.Profile") { }

        public override Guid ComponentGuid => new Guid("{52580D8F-DC9B-4B4F-AC91-14D2274FEE56}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaUShapheProfile");
    }
}
