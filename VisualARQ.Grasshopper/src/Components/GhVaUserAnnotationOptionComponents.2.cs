/*
 * Defines the component that splits annotation options into style, rotation and scale outputs. It
 * is the inverse of the options create component, with the outputs in the same order as that
 * component's inputs.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationOptionComponents : VA_Component
    {
        public GhVaUserAnnotationOptionComponents() : base("Deconstruct Annotation Options", "DeAnnotationOpts",
         "Deconstruct an annotation options into its constituent parts.",
         "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{9BBA76B7-37F9-4C91-89B8-0583F6835BE2}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaUserAnnotationOptionParam(), "Options", "O", "Annotation options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaUserAnnotationStyleParam(), "Style", "S", "Annotation style", GH_ParamAccess.item);
            // This is a plain number output, unlike the angle input on the create component, so no
            // degree toggle applies and the value comes out as stored.
            pManager.AddNumberParameter("Rotation", "R", "Annotation rotation in radians", GH_ParamAccess.item); // in radians
            // The scale comes out as one vector holding a factor per axis.
            pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationOptionDecompose");
    }
}
