/*
 * Reads one curtain wall frame and passes it to SetProfilePairSizeOutputs, which fills a name
 * output followed by four size outputs, a depth and a width for the vertical and then the
 * horizontal profile. The outputs keep the order of the obsolete frame builder's inputs, so the
 * sizes can be wired straight back into it.
 */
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
    /// Old deconstructor reporting widths and depths as numbers instead of profiles.
    /// </summary>
    public class GhVaCurtainWallFrameDecompose_OBSOLETE : VA_Component
    {
        public GhVaCurtainWallFrameDecompose_OBSOLETE() : base("Deconstruct Curtain Wall Frame", "DeCurtainWallFrame", "Deconstruct a curtain wall frame into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        { Hidden = true; }

        /// <summary>
        /// This GUID differs from the current deconstructor's, so saved instances of this older
        /// version reopen as this class and not as the profile-based one.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{AD527A07-BB3F-48B1-B07E-CE08293E620F}");

        public override GH_Exposure Exposure => GH_Exposure.obscure;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallFrameParam(), "Frame", "F", "Input curtain wall frame", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Outputs are scalar sizes; definitions wired to these slots expect numbers, not
            // profiles.
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
            // The order is vertical then horizontal, depth before width in each pair, which is the
            // same as Vd, Vw, Hd, Hw on the obsolete builder.
            pManager.AddNumberParameter("Vertical depth", "Vd", "Frame vertical depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Vertical width", "Vw", "Frame vertical width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal depth", "Hd", "Frame horizontal depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal width", "Hw", "Frame horizontal width", GH_ParamAccess.item);
        }

        /// <summary>
        /// The sizes of the frame's profiles: width along X, depth along Y of each outline.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallFrame frame = null;
            // If no frame can be read, the method returns early and all five outputs stay empty.
            if (!GetDataComponent(DA, 0, ref frame))
                return;
            SetProfilePairSizeOutputs(DA, frame);
        }

        /// <summary>
        /// The icon resource carries the _OBSOLETE suffix, while the obsolete builder shares its
        /// icon with the current builder.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallFrameDecompose_OBSOLETE");
    }
}
