/*
 * Splits a beam options value into its style, profile, alignment code, rotation, start and end cut
 * codes, mirror flag and offset. The outputs are registered in the same order as the inputs of the
 * Beam Options component, so the two can be chained back to back. Each value is read from the
 * option through its accessor and written to the output with the same index.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamOptionComponents : VA_Component
    {
        public GhVaBeamOptionComponents() : base("Deconstruct Beam Options", "DeBeamOpts", "Deconstruct a beam options into its constituent parts.", "VisualARQ", "03.Beam")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{939044DD-1D96-4787-A5B7-CB3A8EA6A434}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamOptionParam(), @"Options", @"O", @"Beam options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamStyleParam(), "Style", "S", "Beam style", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Beam profile", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Align", "A", "Profile alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);
            (pManager[pManager.AddNumberParameter("Rotation", "R", "Beam rotation in radians", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;
            pManager.AddIntegerParameter("Start Cut Plane", "Sp", "Cut plane at start\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item);
            pManager.AddIntegerParameter("End Cut Plane", "Ep", "Cut plane at end\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Beam Profile Mirrored", GH_ParamAccess.item);
            pManager.AddVectorParameter("Alignment Offset", "Oa", "Beam alignment offset", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaBeamOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId, profileId;
            TbGeVector2d offset;
            option.styleId(&styleId);
            option.profileId(&profileId);
            option.alignmentOffset(&offset);
            // A null style id yields an empty GhVaBeamStyle instead of one bound to an id, so an
            // option with no style still outputs a style item.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaBeamStyle() : new GhVaBeamStyle(styleId));
            SetDataProfile(DA, 1, profileId);
            // The alignment enum goes out as its integer code, to be read against the list in the
            // Align output's description.
            DA.SetData(2, (int)option.alignment());
            SetDataNumber(DA, 3, option.rotation());
            DA.SetData(4, option.startMitter());
            DA.SetData(5, option.endMitter());
            DA.SetData(6, option.mirrored());
            // The offset is held as a 2D vector and goes out as a 3D vector with Z set to 0; for
            // example (1.5, -2) becomes (1.5, -2, 0).
            DA.SetData(7, new Vector3d(offset.x, offset.y, 0));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamOptionDecompose");
    }
}
