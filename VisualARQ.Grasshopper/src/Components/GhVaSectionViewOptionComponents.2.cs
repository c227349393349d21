/*
 * Declares a component that splits section view options into four outputs: the section view style
 * at index 0, the title text at index 1, and two flags at indexes 2 and 3 for showing projections
 * and for automatic updating.
 */
using System;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionViewOptionComponents : VA_Component
    {
        public GhVaSectionViewOptionComponents()
          : base("Deconstruct SectionView Options",
            "DeSectViewOpts",
            "Deconstruct a section view options into its constituent parts.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{D5C9C2DD-7DD9-4D00-8D79-16BD8BC296B4}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionViewOptionParam(),
            "Options", "O", "SectionView options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            // The output is typed as GhVaSectionViewStyleParam, the same as the style input of the
            // section view options create component, so a style taken out here can be passed back
            // in when building new options.
            pManager.AddParameter(new GhVaSectionViewStyleParam(), "Style", "S", "SectionView style", GH_ParamAccess.item);
            pManager.AddTextParameter("Title", "T", "SectionView title", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Projection", "P", "Show projections", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Autoupdate", "A", "SectionView autoupdate", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionViewOptionDecompose;
            }
        }
    }
}
