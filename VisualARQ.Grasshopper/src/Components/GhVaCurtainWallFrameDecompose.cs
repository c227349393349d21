/*
 * Grasshopper component that splits one curtain wall frame into its name and the profile and
 * rotation of each direction. The five outputs are in the same order as the inputs of
 * GhVaCurtainWallFrameCreate, so they can be wired straight back. SetProfilePairOutputs fills all
 * of them from the frame. Nothing is output when the input can't be read as a frame.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaCurtainWallFrameDecompose : VA_Component
    {
        public GhVaCurtainWallFrameDecompose() : base("Deconstruct Curtain Wall Frame", "DeCurtainWallFrame", "Deconstruct a curtain wall frame into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{CE5549B8-18A4-48CC-9D84-BAB0DA5EA602}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallFrameParam(), "Frame", "F", "Input curtain wall frame", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);

            // Vertical
            var vertProfile = new VA_ProfileParam();
            // The default block is attached as persistent data on the output parameter.
            vertProfile.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(vertProfile, "Vertical profile", "VP", "Vertical frame profile", GH_ParamAccess.item);
            // AddNumberParameter returns the index of the new parameter, and the indexer fetches
            // it. Setting AngleParameter marks it as an angle, which the number-parameter factory
            // used here does not do itself.
            if (pManager[pManager.AddNumberParameter("Vertical rotation", "VR", "Vertical frame rotation", GH_ParamAccess.item)] is Param_Number numVertRot)
                numVertRot.AngleParameter = true;

            // Horizontal
            var horizProfile = new VA_ProfileParam();
            horizProfile.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(horizProfile, "Horizontal profile", "HP", "Horizontal frame profile", GH_ParamAccess.item);
            if (pManager[pManager.AddNumberParameter("Horizontal rotation", "VR", "Horizontal frame rotation", GH_ParamAccess.item)] is Param_Number numHorizRot)
                numHorizRot.AngleParameter = true;
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallFrame frame = null;
            // On failure frame stays null, and every output is left unset.
            if (!GetDataComponent(DA, 0, ref frame))
                return;
            SetProfilePairOutputs(DA, frame);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallFrameDecompose");
    }
}
