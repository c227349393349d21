/*
 * Declares a component that produces section options. It registers a single output of type
 * GhVaSectionOptionParam, which is the same parameter type the section create component takes as
 * its options input.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionOptionCreate : VA_Component
    {
        public GhVaSectionOptionCreate()
          : base("Section Options",
            "SectionOpts",
            "Create section options from atomic inputs.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{5E09E777-129B-4853-BD3D-DB95FB16DD7C}"); }
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            // This output's type matches the options input of GhVaSectionCreate and
            // GhVaSectionOptionComponents, so it connects to either of them directly.
            pManager.AddParameter(new GhVaSectionOptionParam(),
                "Options", "O", "Section options", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionOptionCreate;
            }
        }
    }
}
