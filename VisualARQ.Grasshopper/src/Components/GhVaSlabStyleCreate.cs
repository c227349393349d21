/*
 * Builds a slab style in the active document from a name and a list of components, and outputs it
 * as a slab style. SolveInstance reads the inputs and gets the slab style table id of the active
 * database through a pointer. It then has ReplaceStyle produce the named style and hands that
 * style and the layer components to SetDataStyleWith.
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
    public class GhVaSlabStyleCreate : VA_Component
    {
        public GhVaSlabStyleCreate() : base("Slab Style", "SlabSty",
            "Create a slab style from atomic inputs.",
            "VisualARQ", "10.Slab") { }

        public override Guid ComponentGuid => new Guid("{59659B35-F365-4BB5-825D-FD1DDF84605F}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Slab style name", GH_ParamAccess.item, "New slab style");
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Slab style components\n(Layer component)", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabStyleParam(), "Style", "S", "Resulting slab style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's slab style table (a style of the same name
        /// is replaced) with copies of the slab layers.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var layers = new System.Collections.Generic.List<GhVaComponent>();
            // The result of reading the list is ignored, so an empty or unconnected Components
            // input leaves the list empty and solving goes on.
            DA.GetDataList(1, layers);
            // Only the name decides whether to go on; an unconnected Name input yields the default
            // "New slab style", so this fails only when no value arrives.
            if (!DA.GetData(0, ref name))
                return;
            TbDbObjectId tableId;
            Module1.vadbGetSlabStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbSlabStyle", name, true);
            // Anything that is not a GhVaSlabLayer is dropped without a warning; for example,
            // three components of which one is a layer pass a single item on.
            SetDataStyleWith(DA, new GhVaSlabStyle(style.Id), layers.Where(layer => layer is GhVaSlabLayer).ToList(), "layer");
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabStyleCreate");
    }
}
