/*
 * Declares a component that takes one section options value and lays it out as three outputs: a
 * section style at index 0, a depth number at index 1 and a reference text at index 2. The style
 * output uses GhVaSectionStyleParam, so it can feed the section style deconstruct component
 * directly.
 */
using System;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionOptionComponents : VA_Component
    {
        public GhVaSectionOptionComponents()
          : base("Deconstruct Section Options",
            "DeSectOpts",
            "Deconstruct a section options into its constituent parts.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            // Fixed identity of the component in saved definitions; it must not change once
            // definitions reference it.
            get { return new Guid("{1D1EADED-3D33-46FB-A883-255AA91D7FB9}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionOptionParam(),
            "Options", "O", "Section options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionStyleParam(), "Style", "S", "Section style", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Section depth", GH_ParamAccess.item);
            pManager.AddTextParameter("Text", "T", "Section reference text", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionOptionDecompose;
            }
        }
    }
}
