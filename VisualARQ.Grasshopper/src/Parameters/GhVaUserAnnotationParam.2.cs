/*
 * Declares the parameter that carries annotation objects. Behaviour comes from GhVaProductParamT;
 * this class only sets the element type, the description, the id and the icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaUserAnnotationParam : GhVaProductParamT<VisualARQ.Grasshopper.Types.GhVaUserAnnotation>
    {
        public GhVaUserAnnotationParam()
          : base(new GH_InstanceDescription("Annotation", "Annotation", "Represents a list of annotations.", "Params", "Architectural objects"))
        { }

        public override Guid ComponentGuid => new Guid("{F8CB3952-E7A0-4DC3-8839-05618DA0904D}");

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationParam");
    }
}
