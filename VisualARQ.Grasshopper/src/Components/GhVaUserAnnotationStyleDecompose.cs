/*
 * Reads an annotation style and writes its name, its component list and its plan-view blocks to
 * three outputs. The solve returns early, leaving all outputs empty, when no style is supplied or
 * its database object is not loaded. Plan blocks are stored on the style as object ids, and each
 * id is wrapped as a block value for the list output.
 */
using System;
using System.Drawing;
using System.Linq;

using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Splits an annotation style into its name, components and plan blocks.
    /// </summary>
    public class GhVaUserAnnotationStyleDecompose : VA_Component
    {
        public GhVaUserAnnotationStyleDecompose() : base("Deconstruct Annotation Style", "DeAnnotationSty",
            "Deconstruct an annotation style into its constituent parts.",
            "VisualARQ", "14.Annotation") { }

        public override Guid ComponentGuid => new Guid("{1B5B9E78-271C-4223-BA0C-F1EDE2D06F92}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserAnnotationStyleParam(), "Style", "S", "Input annotation style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Name is output 0, Components output 1 and Plan Block output 2.
            pManager.AddTextParameter("Name", "N", "UserAnnotation style name", GH_ParamAccess.item);
            // The description reads "(none)", yet the solve still fills this list from the style's
            // native object.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Annotation style components\n(none)", GH_ParamAccess.list);
            // Blocks come out as a list, matching the list input of the create component.
            pManager.AddParameter(new Quavevia.Grasshopper.TB_BlockParam(), "Plan Block", "Pb", "Annotation style block plan view", GH_ParamAccess.list);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaUserAnnotationStyle style = null;
            // IsObjectLoaded is only checked once GetDataStyle has produced a style, so a null
            // style is never read.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            // An empty id array is the fallback passed to Value. Each stored id becomes one
            // TB_Block in the same order, so a style holding two plan block ids gives a two-item
            // list.
            DA.SetDataList(2, style.Value("PlanBlocks", new TbDbObjectId[0]).Select(id => new Quavevia.Grasshopper.Types.TB_Block(id)));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaUserAnnotationStyleDecompose");
    }
}
