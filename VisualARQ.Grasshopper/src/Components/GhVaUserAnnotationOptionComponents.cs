/*
 * Splits annotation options into their style, rotation and scale, the reverse of the annotation
 * options create component. A failed read of the input ends the solve with no output. The style id
 * is copied out through a pointer. A null id is output as the empty style, which the create
 * component takes as the default style.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationOptionComponents : VA_Component
    {
        public GhVaUserAnnotationOptionComponents()
          : base
            (
              "Deconstruct Annotation Options", "DeAnnotationOpts",
              "Deconstruct an annotation options into its constituent parts.",
              "VisualARQ", "14.Annotation"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{9BBA76B7-37F9-4C91-89B8-0583F6835BE2}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserAnnotationOptionParam(), "Options", "O", "Annotation options", GH_ParamAccess.item);
        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output 0 is the style, 1 the rotation in radians and 2 the scale vector, matching
            // the indices used in SolveInstance.
            pManager.AddParameter(new GhVaUserAnnotationStyleParam(), "Style", "S", "Annotation style", GH_ParamAccess.item);

            pManager.AddNumberParameter("Rotation", "R", "Annotation rotation in radians", GH_ParamAccess.item);

            pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaUserAnnotationOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            // Writes the style id through the pointer into the local, which is why SolveInstance
            // is unsafe.
            option.styleId(&styleId);
            // A null id gives the empty style instead of a style bound to a null object.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaUserAnnotationStyle() : new GhVaUserAnnotationStyle(styleId));
            SetDataNumber(DA, 1, option.rotation());
            // The scale vector is output as it is, with one factor per axis.
            DA.SetData(2, option.scale());
        }

        protected override Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationOptionDecompose"); }

        #endregion    

    }
}
