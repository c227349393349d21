/*
 * Declares a component that produces a section style, with one output typed as
 * GhVaSectionStyleParam.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionStyleCreate : VA_Component
    {
        public GhVaSectionStyleCreate()
          : base("Section Style",
            "SectionSty",
            "Create section style from atomic inputs.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{1450AECB-482E-4691-BBA5-00572BAF2C35}"); }
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            // GhVaSectionStyleDecompose takes this same parameter type as its input, so this
            // output can be wired straight into it.
            pManager.AddParameter(new GhVaSectionStyleParam(), "Style", "S", "Resulting section style", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionStyleCreate;
            }
        }
    }
}
