namespace VisualARQ.Grasshopper.Components
{
    using global::Grasshopper.Kernel;
    using System;
    using VisualARQ.Grasshopper.Parameters;

    /// <summary>
    /// Component whose output is an L section profile.
    /// </summary>
    public class GhVaLShapheProfile : VA_Component
    {
        public GhVaLShapheProfile() : base("L Profile", "LProfile", "Create a L profile.",
            "VisualARQ", "C.Profile")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{2D0A0A71-4590-4282-950A-2A7B728A0386}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// The profile's name and sizes, in the order of the kernel's L profile sizes. The radii
        /// and the slope default to zero; they are kept but left out of the outline.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New L profile");
            pManager.AddNumberParameter("Depth", "D", "Profile depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Profile width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Leg thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Fillet radius", "Fr", "Fillet radius", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Edge radius", "Er", "Edge radius", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Leg slope", "Ls", "Leg slope", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database; sizes that give no outline are
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveNewProfile(DA, Module1.vaDbProfileLShape());
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.GetResourceBitmap(GetType().Name); }
        }
    }
}
