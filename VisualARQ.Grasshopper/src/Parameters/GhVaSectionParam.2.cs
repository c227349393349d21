/*
 * Defines the two Grasshopper parameter types used by the section components. GhVaSectionParam
 * carries GhVaSection products and appears under Params, Architectural objects, while
 * GhVaSectionOptionParam carries GhVaSectionOption values as a persistent parameter. Each type
 * returns a fixed GUID and its own icon from Resources.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSectionParam : GhVaProductParamT<GhVaSection>
    {
        public GhVaSectionParam()
            : base(new GH_InstanceDescription("Section", "Section",
                "Represents a list of sections.",
                "Params", "Architectural objects"))
        {
        }

        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{07D3B1D2-B853-4A68-8F44-A6322DF4A594}");
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionParam;
            }
        }
    }

    public class GhVaSectionOptionParam : TB_PersistentParam<GhVaSectionOption>
    {
        public GhVaSectionOptionParam() :
            base(new GH_InstanceDescription("SectionOpts", "SectionOpts", "Section Options", null, null), false)
        { }

        /// <summary>
        /// This GUID is kept separate from the one for GhVaSectionParam, and both must stay unique
        /// and unchanged for saved definitions to load.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{256C3EEF-2205-4BCC-9C23-422FAE425D2B}");
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionOptionParam;
            }
        }
    }
}
