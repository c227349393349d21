/*
 * Declares a component that splits one section style into its name, its annotation components and
 * the settings of its section mark. The outputs are registered in index order: name, components
 * list, mark type, size, offset, filled flag and mirrored flag.
 */
using System;

using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionStyleDecompose : VA_Component
    {
        public GhVaSectionStyleDecompose()
          : base("Deconstruct Section Style",
            "DeSectionSty",
            "Deconstruct section style into its constituent parts.", "VisualARQ", "14.Annotation")
        {

        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{B8201CD5-CC23-47F8-81DC-871A4800A53A}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionStyleParam(), "Style", "S", "Input section style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Section style name", GH_ParamAccess.item);
            // This output uses list access, so it carries all the components of the style as one
            // list rather than a single item.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(),
                "Components", "C", "Annotation style components\n(none)", GH_ParamAccess.list);
            // The mark type is a plain integer whose meaning is given only in the description
            // text, running from 0 for no mark up to 6 for a circle.
            pManager.AddIntegerParameter("Type", "T", "Mark Type\n0=None, 1=Triangular, 2=Arrow\n3=Ribbon, 4=Ribbon2, 5=Line\n6=Circle", GH_ParamAccess.item);
            pManager.AddNumberParameter("Size", "S", "Mark Size", GH_ParamAccess.item);
            pManager.AddNumberParameter("Offset", "O", "Mark offset", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Filled", "F", "Mark filled", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Mirrored", "M", "Mark mirrored", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionStyleDecompose;
            }
        }
    }
}
