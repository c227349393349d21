/*
 * Grasshopper component that builds one curtain wall frame from a name plus a profile and rotation
 * for each of the vertical and horizontal directions. AddProfilePair reads these inputs and makes
 * the "VaDbCurtainWallFrame" object. The frame is output only when it returns an object. The
 * inputs are in the same order as the outputs of GhVaCurtainWallFrameDecompose: name, vertical
 * profile, vertical rotation, horizontal profile, horizontal rotation. A decomposed frame can
 * therefore be rebuilt input by input.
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

    public class GhVaCurtainWallFrameCreate : VA_Component
    {
        public GhVaCurtainWallFrameCreate() : base("Curtain Wall Frame", "CurtainWallFrame", "Create curtain wall frame from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{134DA0F7-109C-4145-9C90-6DBCFCCCF7B5}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item, "Frame");

            // Vertical
            VA_ProfileParam vertProfile = new VA_ProfileParam();
            // The style's own profile is the default so the frame has geometry without a wired
            // profile.
            vertProfile.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(vertProfile, "Vertical profile", "VP", "Vertical frame profile", GH_ParamAccess.item);
            // The rotation defaults to 0, so an unwired rotation adds none.
            pManager.AddAngleParameter("Vertical rotation", "VR", "Vertical frame rotation", GH_ParamAccess.item, 0);
            // Inputs 1 to 4 are marked optional so the component still solves when they are
            // unwired. Each of them already holds a default value.
            pManager[1].Optional = true;
            pManager[2].Optional = true;

            // Horizontal
            VA_ProfileParam horizProfile = new VA_ProfileParam();
            // The horizontal profile gets the same default block as the vertical one. An unwired
            // frame therefore has matching profiles in both directions.
            horizProfile.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(horizProfile, "Horizontal profile", "HP", "Horizontal frame profile", GH_ParamAccess.item);
            pManager.AddAngleParameter("Horizontal rotation", "VR", "Horizontal frame rotation", GH_ParamAccess.item, 0);
            pManager[3].Optional = true;
            pManager[4].Optional = true;
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallFrameParam(), "Frame", "F", "Resulting curtain wall frame", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a frame of the name, with a profile and rotation for each direction, in the
        /// document's kernel database; an unset profile is the style's own, an unset rotation 0.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // A null result means no frame was made. The output is then left empty rather than
            // given an id that points nowhere.
            Tibo.DbObject frame = AddProfilePair(DA, "VaDbCurtainWallFrame");
            if (frame != null)
                DA.SetData(0, new GhVaCurtainWallFrame(frame.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallFrame");
    }
}
