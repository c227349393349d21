/*
 * Declares four curtain wall frame components that share display texts and differ in GUID and
 * parameters. The two create classes register only a single frame output here.
 * GhVaCurtainWallFrameDecompose_OBSOLETE exposes a frame as a name plus vertical and horizontal
 * depth and width numbers. GhVaCurtainWallFrameDecompose exposes a name plus a profile and a
 * rotation angle for each direction. Because the display names match, only the GUIDs tell these
 * classes apart in saved definitions.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;


namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Same name, nickname and description as GhVaCurtainWallFrameCreate; only the GUID and the
    /// icon-independent identity differ.
    /// </summary>
    public class GhVaCurtainWallFrameCreate_OBSOLETE : VA_Component
    {
        public GhVaCurtainWallFrameCreate_OBSOLETE() : base("Curtain Wall Frame", "CurtainWallFrame", "Create curtain wall frame from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            // This GUID must stay distinct from GhVaCurtainWallFrameCreate's, since the display
            // texts alone cannot tell the two apart.
            get { return new Guid("{0D64F5B2-626E-4BC3-940F-C7ABD03C7AC5}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The frame parameter type is the same one the two decompose classes take as input.
            var paramFrame = new Parameters.GhVaCurtainWallFrameParam();
            pManager.AddParameter(paramFrame, "Frame", "F", "Resulting curtain wall frame", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallFrame; }
        }
    }

    public class GhVaCurtainWallFrameCreate : VA_Component
    {
        public GhVaCurtainWallFrameCreate() : base("Curtain Wall Frame", "CurtainWallFrame", "Create curtain wall frame from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{134DA0F7-109C-4145-9C90-6DBCFCCCF7B5}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            var paramFrame = new Parameters.GhVaCurtainWallFrameParam();
            pManager.AddParameter(paramFrame, "Frame", "F", "Resulting curtain wall frame", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallFrame; }
        }
    }

    /// <summary>
    /// Returns a frame as five scalar outputs rather than as profiles.
    /// </summary>
    public class GhVaCurtainWallFrameDecompose_OBSOLETE : VA_Component
    {
        public GhVaCurtainWallFrameDecompose_OBSOLETE() : base("Deconstruct Curtain Wall Frame", "DeCurtainWallFrame", "Deconstruct a curtain wall frame into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{AD527A07-BB3F-48B1-B07E-CE08293E620F}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallFrameParam(), "Frame", "F", "Input curtain wall frame", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output indices are Name 0, vertical depth 1, vertical width 2, horizontal depth 3
            // and horizontal width 4.
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);

            //Output - Vertical Depth
            pManager.AddNumberParameter("Vertical depth", "Vd", "Frame vertical depth", GH_ParamAccess.item);
            //Output - Vertical Width
            pManager.AddNumberParameter("Vertical width", "Vw", "Frame vertical width", GH_ParamAccess.item);
            //Output - Horizontal Depth
            pManager.AddNumberParameter("Horizontal depth", "Hd", "Frame horizontal depth", GH_ParamAccess.item);
            //Output - Horizontal Width
            pManager.AddNumberParameter("Horizontal width", "Hw", "Frame horizontal width", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallFrameDecompose_OBSOLETE; }
        }
    }

    /// <summary>
    /// Returns a frame as a name plus a profile and a rotation for each of the vertical and
    /// horizontal directions.
    /// </summary>
    public class GhVaCurtainWallFrameDecompose : VA_Component
    {
        public GhVaCurtainWallFrameDecompose() : base("Deconstruct Curtain Wall Frame", "DeCurtainWallFrame", "Deconstruct a curtain wall frame into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{CE5549B8-18A4-48CC-9D84-BAB0DA5EA602}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallFrameParam(), "Frame", "F", "Input curtain wall frame", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output indices are Name 0, vertical profile 1, vertical rotation 2, horizontal
            // profile 3 and horizontal rotation 4.
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);

            //Output - Vertical Profile
            var vProfileParam = new Parameters.VA_ProfileParam();
            // A newly constructed VA_Profile is set as persistent data on this output parameter
            // before it is added.
            vProfileParam.SetPersistentData(new Types.VA_Profile());
            pManager.AddParameter(vProfileParam, "Vertical profile", "VP", "Vertical frame profile", GH_ParamAccess.item);

            //Output - Vertical Rotation
            var vRotationParam = pManager[pManager.AddNumberParameter("Vertical rotation", "VR", "Vertical frame rotation", GH_ParamAccess.item)] as Param_Number;
            // AddNumberParameter returns the new index, which is used to fetch the parameter;
            // AngleParameter flags its value as an angle. The cast result is used without a null
            // check.
            vRotationParam.AngleParameter = true;

            //Output - Horizontal Profile
            var hProfileParam = new Parameters.VA_ProfileParam();
            // Same pattern as the vertical profile, so both directions start with a constructed
            // VA_Profile.
            hProfileParam.SetPersistentData(new Types.VA_Profile());
            pManager.AddParameter(hProfileParam, "Horizontal profile", "HP", "Horizontal frame profile", GH_ParamAccess.item);

            //Output - Horizontal Rotation
            var hRotationParam = pManager[pManager.AddNumberParameter("Horizontal rotation", "VR", "Horizontal frame rotation", GH_ParamAccess.item)] as Param_Number;
            // Marks the horizontal rotation as an angle, mirroring the vertical one.
            hRotationParam.AngleParameter = true;
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallFrameDecompose; }
        }
    }
}
