/*
 * Builds a beam options value from a style, a profile, an alignment code, a rotation, start and
 * end cut codes, a mirror flag and an offset vector. Every input has a stored or registered
 * default, so the component solves unconnected and yields a center-aligned default. The enum
 * inputs get named values with icons so their codes can be picked from a list. SolveInstance reads
 * all eight inputs in registration order and packs them into one GhVaBeamOption, the value that
 * Beam and Deconstruct Beam Options take in.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamOptionCreate : VA_Component
    {
        public GhVaBeamOptionCreate() : base("Beam Options", "BeamOpts", "Create beam options from atomic inputs.", "VisualARQ", "03.Beam")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{2889D330-CB5B-4DEE-A49A-CD6E430B99A1}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var styleParam = new GhVaBeamStyleParam();
            // An empty GhVaBeamStyle is the default style input, and SolveInstance passes it on
            // through its Id.
            styleParam.SetPersistentData(new GhVaBeamStyle());
            pManager.AddParameter(styleParam, @"Style", @"S", @"Beam style", GH_ParamAccess.item);

            var profileParam = new VA_ProfileParam();
            // Module1.DefaultBlock as a profile is the stored default, the same value
            // GhVaBeamStyleCreate uses as its default size.
            profileParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(profileParam, @"Profile", @"P", @"Beam profile", GH_ParamAccess.item);
            
            // Default code 4 is the Center entry added below.
            this.AddEnumParameter(pManager, "Align", "A", "Profile alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, 4);
            // The lookup by index 2 relies on Align being the third input registered. The two cut
            // plane lookups below use indices 4 and 5 the same way, so inserting an input before
            // them shifts these indices.
            var sizeAlignParam = pManager[2] as Param_Enum;
            if (sizeAlignParam != null)
            {
                // Each named value's code matches the number listed for it in the description, so
                // picking the name and typing the number give the same alignment.
                sizeAlignParam.AddNamedValue("Top Left", 0,  Module1.GetResourceBitmap("GhVaBeamAlignTopLeft"));
                sizeAlignParam.AddNamedValue("Top Middle", 1,  Module1.GetResourceBitmap("GhVaBeamAlignTopCenter"));
                sizeAlignParam.AddNamedValue("Top Right", 2,  Module1.GetResourceBitmap("GhVaBeamAlignTopRight"));
                sizeAlignParam.AddNamedValue("Middle Left", 3,  Module1.GetResourceBitmap("GhVaBeamAlignMidleLeft"));
                sizeAlignParam.AddNamedValue("Center", 4,  Module1.GetResourceBitmap("GhVaBeamAlignMidleCenter"));
                sizeAlignParam.AddNamedValue("Middle Right", 5,  Module1.GetResourceBitmap("GhVaBeamAlignMidleRight"));
                sizeAlignParam.AddNamedValue("Bottom Left", 6,  Module1.GetResourceBitmap("GhVaBeamAlignBottomLeft"));
                sizeAlignParam.AddNamedValue("Bottom Middle", 7,  Module1.GetResourceBitmap("GhVaBeamAlignBottomCenter"));
                sizeAlignParam.AddNamedValue("Bottom Right", 8,  Module1.GetResourceBitmap("GhVaBeamAlignBottomRight"));
            }        
            
            pManager.AddAngleParameter(@"Rotation", @"R", @"Beam rotation in radians", GH_ParamAccess.item, 0);
            this.AddEnumParameter(pManager, "Start Cut Plane", "Sp", "Cut plane at start\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item, 0);
            var startMitterParam = pManager[4] as Param_Enum;
            if (sizeAlignParam != null)
            {
                // Cut plane codes 0 to 3 follow the description: Auto, Horizontal, Vertical,
                // Perpendicular. The same list is added for the end cut plane.
                startMitterParam.AddNamedValue("Auto", 0,  Module1.GetResourceBitmap("GhVaBeamAutoMitter__empty"));
                startMitterParam.AddNamedValue("Horizontal", 1,  Module1.GetResourceBitmap("GhVaBeamHorizontalMitter__empty"));
                startMitterParam.AddNamedValue("Vertical", 2,  Module1.GetResourceBitmap("GhVaBeamVerticalMitter__empty"));
                startMitterParam.AddNamedValue("Perpendicular", 3,  Module1.GetResourceBitmap("GhVaBeamSquareMitter__empty"));
            }

            this.AddEnumParameter(pManager, "End Cut Plane", "Ep", "Cut plane at end\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item, 0);
            var endMitterParam = pManager[5] as Param_Enum;
            if (endMitterParam != null)
            {
                endMitterParam.AddNamedValue("Auto", 0,  Module1.GetResourceBitmap("GhVaBeamAutoMitter__empty"));
                endMitterParam.AddNamedValue("Horizontal", 1,  Module1.GetResourceBitmap("GhVaBeamHorizontalMitter__empty"));
                endMitterParam.AddNamedValue("Vertical", 2,  Module1.GetResourceBitmap("GhVaBeamVerticalMitter__empty"));
                endMitterParam.AddNamedValue("Perpendicular", 3,  Module1.GetResourceBitmap("GhVaBeamSquareMitter__empty"));
            }
            pManager.AddBooleanParameter(@"Profile Mirrored", @"Pm", @"Beam Profile Mirrored", GH_ParamAccess.item, false);

            // The offset defaults to zero, and only its X and Y reach the option.
            var offset = new Vector3d(0, 0, 0);
            pManager.AddVectorParameter(@"Alignment Offset", @"Oa", @"Beam alignment offset", GH_ParamAccess.item, offset);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamOptionParam(), @"Options", @"O", @"Resulting beam options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The empty style stands for the default one, and the default profile for the style's own;
        /// the codes are kept as given.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaBeamStyle style = null;
            VA_Profile profile = null;
            int align = 4, startCut = 0, endCut = 0;
            double rotation = 0;
            bool mirrored = false;
            Vector3d offset = Vector3d.Zero;
            // Any input that yields no data ends the solve before an option is made, leaving the
            // output empty.
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref align) || !DA.GetData(3, ref rotation) ||
                !DA.GetData(4, ref startCut) || !DA.GetData(5, ref endCut) || !DA.GetData(6, ref mirrored) || !DA.GetData(7, ref offset))
                return;
            // Only the offset's X and Y are passed, so an input of (0.5, 1, 3) gives an option
            // offset of (0.5, 1). The style and profile go in as their ids.
            SetDataOption(DA, 0, new GhVaBeamOption(style.Id, profile.Id, (VaDbBeam.ProfileAlignment)align, rotation, startCut, endCut, mirrored, offset.X, offset.Y));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamOption");
    }
}
