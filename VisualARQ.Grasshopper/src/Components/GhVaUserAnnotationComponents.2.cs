/*
 * Defines the component that reads one annotation and outputs its position plane and its options.
 * SolveInstance takes the annotation from input 0. It then writes the plane to output 0 and the
 * options to output 1, both taken from that single object.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationComponents : VA_Component
    {
        public GhVaUserAnnotationComponents() : base("Deconstruct Annotation", "DeAnnotation",
         "Deconstruct an annotation into its constituent parts.",
         "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{75618DCD-421C-432C-AFCE-2FFFE0E37DD0}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaUserAnnotationParam(), "Annotation", "A", "Input annotation", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Position", "P", "Annotation position", GH_ParamAccess.item);
            pManager.AddParameter(new Parameters.GhVaUserAnnotationOptionParam(), "Options", "O", "Annotation options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Types.GhVaUserAnnotation userAnnotation = null;

            // If no annotation can be read from input 0, the method returns early and both outputs
            // stay unset for that iteration.
            if (!GetDataProduct(DA, 0, ref userAnnotation))
                return;

            // The plane is read before the options, but both come from the same annotation, so the
            // outputs stay consistent with each other.
            Rhino.Geometry.Plane plane = userAnnotation.Plane();
            SetDataPlane(DA, 0, plane);
            SetDataOption(DA, 1, userAnnotation.Option());
        }

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationDecompose");
    }
}
