/*
 * Builds an annotation style in the active document from a name, optional components and a list of
 * blocks for its plan view. SolveInstance needs the name and the block list, then gets the
 * annotation style table id of the active database. It has ReplaceStyle produce the named style,
 * stores the block ids as PlanBlocks, and passes every component, unfiltered, to SetDataStyleWith.
 */
using System;
using System.Drawing;
using System.Linq;

using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserAnnotationStyleCreate : VA_Component
    {
        public GhVaUserAnnotationStyleCreate() : base("Annotation Style", "AnnotationSty",
            "Create annotation style from atomic inputs.",
            "VisualARQ", "14.Annotation") { }

        public override Guid ComponentGuid => new Guid("{2E130232-4735-4584-A056-E9BB5163857C}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Annotation style name", GH_ParamAccess.item, "New annotation style");
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Annotation style components\n(none)", GH_ParamAccess.list);
            // The block parameter gets Module1.DefaultBlock as persistent data, so an unconnected
            // Block input still yields one block and the solve goes on.
            TB_BlockParam pp = new TB_BlockParam();
            pp.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            pManager.AddParameter(pp, "Block", "Pb", "Annotation style block view", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserAnnotationStyleParam(), "Style", "S", "Resulting annotation style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's annotation style table (a style of the
        /// same name is replaced) with copies of the components and the blocks for its plan view.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var components = new System.Collections.Generic.List<GhVaComponent>();
            var blocks = new System.Collections.Generic.List<TB_Block>();
            // Name and blocks decide whether to go on; components are read afterwards and that
            // result is ignored, so the list may be empty.
            if (!DA.GetData(0, ref name) || !DA.GetDataList(2, blocks))
                return;
            DA.GetDataList(1, components);
            TbDbObjectId tableId;
            // Unlike the slab and stair table calls, this one takes no third argument.
            Module1.vadbGetUserAnnotationStyleTableId(&tableId, Tibo.Database.Active.Pointer);
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbUserAnnotationStyle", name, true);
            // Ids are stored in input order and duplicates stay; for example, two wires from the
            // same block give an array holding that id twice.
            style.Set("PlanBlocks", blocks.Select(block => block.Id).ToArray());
            SetDataStyleWith(DA, new GhVaUserAnnotationStyle(style.Id), components, "component");
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaUserAnnotationStyleCreate");
    }
}
