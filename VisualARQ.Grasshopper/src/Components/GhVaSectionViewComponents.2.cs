/*
 * Declares a component that splits one section view into its insertion point, the section it
 * belongs to and its view options. The section output reuses GhVaSectionParam and the options
 * output uses GhVaSectionViewOptionParam, so each can be wired into the matching deconstruct
 * component to break it down further.
 */
using System;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionViewComponents : VA_Component
    {
        public GhVaSectionViewComponents()
          : base("Deconstruct SectionView",
            "DeSectView",
            "Deconstruct a section view into its constituent parts.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{95008C3F-7B3E-419F-9192-9831E6A37BD6}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionViewParam(),
                "SectionView", "V", "Input SectionView", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddPointParameter("Point", "P", "SectionView insert point", GH_ParamAccess.item);
            // This is output index 1. Its type is the input type of the section deconstruct
            // component, which then yields the curve and the section options.
            pManager.AddParameter(new GhVaSectionParam(),
                "Section", "S", "Section", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaSectionViewOptionParam(),
                "Options", "O", "SectionView options", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionViewDecompose;
            }
        }
    }
}
