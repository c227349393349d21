/*
 * Declares a component that builds section view options from a style, a title and two flags. Each
 * of the four inputs has a default, so the component has a value for each one when nothing is
 * connected: a new GhVaSectionViewStyle, the title "AA'", and true for both projection and
 * autoupdate.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionViewOptionCreate : VA_Component
    {
        public GhVaSectionViewOptionCreate()
          : base("Section View Options",
            "SectViewOpts",
            "Create section view options from atomic inputs.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{56D3F889-2A72-4C7F-AD5B-8D68EF70FB88}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            var n = new GhVaSectionViewStyleParam();
            // SetPersistentData replaces any stored value with a single default style, and it is
            // set before the parameter is registered.
            n.SetPersistentData(new GhVaSectionViewStyle());
            pManager.AddParameter(n, "Style", "S", "SectionView style", GH_ParamAccess.item);
            // The inputs keep this order, so their indices run from the style at 0 to autoupdate
            // at 3.
            pManager.AddTextParameter("Title", "T", "SectionView title", GH_ParamAccess.item, "AA'");
            pManager.AddBooleanParameter("Projection", "P", "Show projections", GH_ParamAccess.item, true);
            pManager.AddBooleanParameter("Autoupdate", "A", "SectionView autoupdate", GH_ParamAccess.item, true);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionViewOptionParam(), "Options", "O", "SectionView options", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionViewOptionCreate;
            }
        }
    }
}
