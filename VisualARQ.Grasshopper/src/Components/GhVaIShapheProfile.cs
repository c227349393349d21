namespace VisualARQ.Grasshopper.Components
{
    using global::Grasshopper.Kernel;
    using Rhino.Geometry;
    using System;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaIShapheProfile : VA_Component
    {
        public GhVaIShapheProfile() : base("I Profile", "IProfile", "Create a I profile.",
            "VisualARQ", "C.Profile")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{873EDBB0-7797-4518-963A-C8F77E011E4C}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        /// <summary>
        /// The output uses the shared profile parameter, the same type the L profile component
        /// emits.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's I profile sizes. The radii
        /// and the slope default to zero; they are kept but left out of the outline.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New I profile");
            pManager.AddNumberParameter("Overall width", "W", "Overall width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Overall depth", "D", "Overall depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Web thickness", "Wt", "Web thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Flange thickness", "Ft", "Flange thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Fillet radius", "Fr", "Fillet radius", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Flange edge radius", "Fer", "Flange edge radius", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Flange slope", "Fs", "Flange slope", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveNewProfile(DA, Module1.vaDbProfileIShape());
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.GetResourceBitmap(GetType().Name); }
        }
    }
}
