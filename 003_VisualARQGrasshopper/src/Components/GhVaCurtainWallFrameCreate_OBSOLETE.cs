namespace VisualARQ.Grasshopper.Components
{
    using VisualARQ.Grasshopper.Types;
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;

    /// <summary>
    /// Kept only so older definitions still load; obscure exposure keeps it out of the main
    /// toolbar.
    /// </summary>
    public class GhVaCurtainWallFrameCreate_OBSOLETE : VA_Component
    {
        public GhVaCurtainWallFrameCreate_OBSOLETE() : base("Curtain Wall Frame", "CurtainWallFrame", "Create curtain wall frame from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        { }

        /// <summary>
        /// Its GUID differs from the current frame builder's, so old and new instances never
        /// collide.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{0D64F5B2-626E-4BC3-940F-C7ABD03C7AC5}");

        public override GH_Exposure Exposure => GH_Exposure.obscure;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallFrameParam(), "Frame", "F", "Resulting curtain wall frame", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Resources.GhVaCurtainWallFrame;
    }
}
