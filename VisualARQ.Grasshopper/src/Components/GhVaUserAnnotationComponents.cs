/*
 * Splits an annotation into its placement plane and its options, the same values the annotation
 * create component takes. If the input cannot be read, both outputs stay empty. Otherwise the
 * plane goes to output 0 and the options, which hold style, rotation and scale, go to output 1,
 * where the options deconstructor can take them apart further.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationComponents : VA_Component
    {
        public GhVaUserAnnotationComponents()
          : base
            (
              "Deconstruct Annotation", "DeAnnotation",
              "Deconstruct an annotation into its constituent parts.",
              "VisualARQ", "14.Annotation"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{75618DCD-421C-432C-AFCE-2FFFE0E37DD0}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserAnnotationParam(), "Annotation", "A", "Input annotation", GH_ParamAccess.item);
        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The outputs mirror the create component's inputs, plane first and options second.
            pManager.AddPlaneParameter("Position", "P", "Annotation position", GH_ParamAccess.item);

            pManager.AddParameter(new GhVaUserAnnotationOptionParam(), "Options", "O", "Annotation options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaUserAnnotation annotation = null;
            if (GetDataProduct(DA, 0, ref annotation))
            {
                // The plane is read from the annotation at solve time.
                var position = annotation.Plane();

                SetDataPlane(DA, 0, position);

                // The options value is passed on whole; its style, rotation and scale are split
                // only by the options deconstructor.
                SetDataOption(DA, 1, annotation.Option());
            }
        }

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationDecompose"); }

        #endregion    

    }
}
