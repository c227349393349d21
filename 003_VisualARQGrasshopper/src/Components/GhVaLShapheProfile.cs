namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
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

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
