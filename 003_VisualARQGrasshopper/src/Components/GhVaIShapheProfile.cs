namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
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

        /// <summary>
        /// The output uses the shared profile parameter, the same type the L profile component
        /// emits.
        /// </summary>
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
