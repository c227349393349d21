/*
 * Builds annotation options from a style, a rotation and a scale vector. Every input has a
 * default: the empty style, no rotation and a scale of one on every axis, so the component solves
 * with nothing connected. The inputs are read in order, and the first failing read ends the solve
 * with no output. Otherwise one options value holds the style's id, the rotation and the scale.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationOptionCreate : VA_Component
    {
        public GhVaUserAnnotationOptionCreate()
          : base
            (
              "Annotation Options", "AnnotationOpts",
              "Create annotation options from atomic inputs.",
              "VisualARQ", "14.Annotation"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{986EC0A5-C83E-4260-A8D8-A2C0DCF5171E}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var paramStyle = new GhVaUserAnnotationStyleParam();
            // The empty style is the persistent default and stands for the default annotation
            // style.
            paramStyle.SetPersistentData(new GhVaUserAnnotationStyle());

            pManager.AddParameter(paramStyle, "Style", "S", "Annotation style", GH_ParamAccess.item);
            // This is an angle parameter, so the value reaches SolveInstance in radians even when
            // shown in degrees; the default is 0.
            pManager.AddAngleParameter("Rotation", "R", "Annotation rotation in radians", GH_ParamAccess.item, 0);

            // A factor of 1 on each of X, Y and Z is the default scale.
            var vector = new Vector3d(1, 1, 1);

            pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item, vector);
        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserAnnotationOptionParam(), "Options", "O", "Resulting annotation options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The empty style stands for the default one; rotation and scale are kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaUserAnnotationStyle style = null;
            double rotation = 0;
            // Same value as the input default; a successful GetData replaces it.
            Vector3d scale = new Vector3d(1, 1, 1);
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref rotation) || !DA.GetData(2, ref scale))
                return;
            // The options keep only the style's id, together with the rotation and scale as given.
            SetDataOption(DA, 0, new GhVaUserAnnotationOption(style.Id, rotation, scale));
        }

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationOption"); }

        #endregion    
    }
}
