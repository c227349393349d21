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
        { Hidden = true; }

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

        /// <summary>
        /// The inputs are the outputs of Deconstruct Curtain Wall Frame (obsolete); the sizes
        /// default to those of the kernel's default profile.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item, "Frame");
            pManager.AddNumberParameter("Vertical depth", "Vd", "Frame vertical depth", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileDepth);
            pManager.AddNumberParameter("Vertical width", "Vw", "Frame vertical width", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileWidth);
            pManager.AddNumberParameter("Horizontal depth", "Hd", "Frame horizontal depth", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileDepth);
            pManager.AddNumberParameter("Horizontal width", "Hw", "Frame horizontal width", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileWidth);
        }

        /// <summary>
        /// Makes a frame of the name whose profiles are rectangles of the sizes (width along the
        /// wall, depth across it), in the document's kernel database; a size of zero or less is
        /// refused.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Tibo.DbObject frame = AddRectangularProfilePair(DA, "VaDbCurtainWallFrame");
            if (frame != null)
                DA.SetData(0, new GhVaCurtainWallFrame(frame.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallFrame");
    }
}
