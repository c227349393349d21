/*
 * Defines the component that creates an annotation from a position plane and a set of annotation
 * options. Both inputs have defaults: the world XY plane and a freshly built default options
 * value. This lets the component run with nothing wired.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationCreate : VA_BakeComponent
    {
        public GhVaUserAnnotationCreate() : base("Annotation", "Annotation",
         "Create an annotation from point.",
         "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{7A1D2CE0-FB40-46C5-AA61-C537850210FA}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // position
            Rhino.Geometry.Plane position = Rhino.Geometry.Plane.WorldXY;
            // The world XY plane is the position whenever no plane is connected.
            pManager.AddPlaneParameter("Position", "P", "Annotation position", GH_ParamAccess.item, position);

            // options
            Parameters.GhVaUserAnnotationOptionParam optionParam = new Parameters.GhVaUserAnnotationOptionParam();
            // Persistent data gives the Options input a stored value that Grasshopper uses
            // whenever no wire is connected.
            optionParam.AddPersistentData(new Types.GhVaUserAnnotationOption());
            pManager.AddParameter(optionParam, "Options", "O", "Annotation options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaUserAnnotationParam(), "Annotation", "A", "Resulting annotation", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationCreate");
    }
}
