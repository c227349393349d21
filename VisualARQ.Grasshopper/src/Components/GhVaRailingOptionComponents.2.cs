/*
 * Declares a Grasshopper component in the Railing tab that accepts one railing options value and
 * registers four single-item outputs for its style, alignment, offset and height, identified by
 * its own GUID and shown with its own icon.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRailingOptionComponents : VA_Component
    {
        public GhVaRailingOptionComponents() : base("Deconstruct Railing Options", "DeRailingOpts", 
            "Deconstruct a railing options into its constituent parts.", "VisualARQ", "09.Railing")
        {
        }

        /// <summary>
        /// Grasshopper uses this GUID to match saved instances to this class, so it must stay
        /// fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{3C961D33-44A5-45FC-9522-FF2E6ECB836F}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingOptionParam(), "Options", "O", "Input railing options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingStyleParam(), "Style", "S", "Railing style", GH_ParamAccess.item);
            // Alignment is an integer code rather than an enum, and this description is where
            // users learn the mapping 0 exterior, 1 center, 2 interior, so it must change with the
            // codes.
            pManager.AddIntegerParameter("Align", "A", "Railing alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Offset", "O", "Railing offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Railing height", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingOptionDecompose;
    }
}
