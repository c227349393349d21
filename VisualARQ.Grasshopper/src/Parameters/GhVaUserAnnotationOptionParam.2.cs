/*
 * Declares the Grasshopper parameter that carries annotation options values. It relies on
 * TB_PersistentParam for data handling and adds only a description, a component id and an icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaUserAnnotationOptionParam : Quavevia.Grasshopper.TB_PersistentParam<VisualARQ.Grasshopper.Types.GhVaUserAnnotationOption>
    {
        public GhVaUserAnnotationOptionParam() : base(new GH_InstanceDescription("AnnotationOpts", "AnnotationOpts", "Annotation Options", null, null), false) { }

        public override Guid ComponentGuid => new Guid("{56F2366F-317A-44E2-8E7C-882824DD1531}");

        protected override Bitmap Icon => Module1.drk("GhVaUserAnnotationOptionParam");
    }
}
