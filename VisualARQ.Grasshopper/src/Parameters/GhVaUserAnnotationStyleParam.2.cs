/*
 * Declares the parameter that carries annotation styles, listed under the Architectural styles
 * group. It takes its behaviour from GhVaStyleParam and adds only the element type, a description,
 * a component id and an icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaUserAnnotationStyleParam : GhVaStyleParam<Types.GhVaUserAnnotationStyle>
    {
        public GhVaUserAnnotationStyleParam() : base(new GH_InstanceDescription(
                                                                   "Annotation Style", "AnnotationSty", "Represents an annotation style.",
                                                                   "Params", "Architectural styles"))
        { }

        public override Guid ComponentGuid => new Guid("{30420E63-1DD5-46BA-912B-F77F03D5D2AB}");

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationStyleParam");
    }
}
