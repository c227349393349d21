/*
 * Creates an annotation object in the active kernel database from a plane and annotation options.
 * The options' style is set first; if that fails, the new object is erased and nothing is output.
 * Only after that are the plane, rotation and scale written to the same object, and its id is
 * output. The inputs default to the world XY plane and the empty options, so the component solves
 * with nothing connected.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationCreate : VA_BakeComponent
    {
        public GhVaUserAnnotationCreate() : base("Annotation", "Annotation",
         "Create an annotation from point.",
         "VisualARQ", "14.Annotation")
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{7A1D2CE0-FB40-46C5-AA61-C537850210FA}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // World XY is the default position when nothing is connected.
            var planeDefaultValue = Plane.WorldXY;
            
            pManager.AddPlaneParameter("Position", "P", "Annotation position", GH_ParamAccess.item, planeDefaultValue);
            
            var options = new GhVaUserAnnotationOptionParam();
            // The empty options value is the persistent default; SolveInstance reads its style,
            // rotation and scale like those of any other options.
            options.AddPersistentData(new GhVaUserAnnotationOption());

            pManager.AddParameter(options, "Options", "O", "Annotation options", GH_ParamAccess.item);
        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserAnnotationParam(), "Annotation", "A", "Resulting annotation", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes an annotation on the plane in the document's kernel database, with the style,
        /// rotation and scale factors of the options.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            // Placeholder, replaced by a successful GetData.
            Plane plane = Plane.WorldXY;
            GhVaUserAnnotationOption option = null;
            if (!DA.GetData(0, ref plane) || !DA.GetData(1, ref option))
                return;
            TbDbObjectId styleId;
            // Writes the options' style id through the pointer into the local.
            option.styleId(&styleId);
            // The object exists in the database from this point on, so a later failure has to
            // erase it.
            Tibo.DbObject annotation = Tibo.Database.Active.Add("VaDbUserAnnotation");
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)annotation.Pointer, styleId);
            // On a failing status, the annotation is erased and the solve ends, and the plane,
            // rotation and scale are never set.
            if (ErasedOnError(annotation, status))
                return;
            // Set returns the object, which lets the three calls chain; each value goes to the
            // named property.
            annotation.Set("Plane", plane).Set("Rotation", option.rotation()).Set("Scale", option.scale());
            SetDataProduct(DA, 0, annotation.Id);
        }

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationCreate"); }
        #endregion    


    }
}
