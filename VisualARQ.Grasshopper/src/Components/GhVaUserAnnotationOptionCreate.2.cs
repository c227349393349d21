/*
 * Defines the component that builds annotation options from a style, a rotation angle and a scale
 * vector. Every input has a default: a new default style, zero rotation and unit scale. With no
 * wires connected it produces options that leave the annotation unrotated and unscaled.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationOptionCreate : VA_Component
    {
        public GhVaUserAnnotationOptionCreate() : base("Annotation Options", "AnnotationOpts",
        "Create annotation options from atomic inputs.",
        "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{986EC0A5-C83E-4260-A8D8-A2C0DCF5171E}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var param = new Parameters.GhVaUserAnnotationStyleParam();
            // A new default style fills the Style input, so the component solves without a wired
            // style.
            param.SetPersistentData(new Types.GhVaUserAnnotationStyle()); // default value
            pManager.AddParameter(param, "Style", "S", "Annotation style", GH_ParamAccess.item);

            // AddAngleParameter lets the user switch this input to degrees in the Grasshopper
            // interface. The default of 0.0 means no rotation.
            pManager.AddAngleParameter("Rotation", "R", "Annotation rotation in radians", GH_ParamAccess.item, 0.0); // in radians
            // A unit scale of (1, 1, 1) leaves the annotation at its natural size on every axis.
            pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item, new Rhino.Geometry.Vector3d(1.0, 1.0, 1.0));
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaUserAnnotationOptionParam(), "Options", "O", "Resulting annotation options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationOption");

    }
}
