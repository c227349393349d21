/*
 * Component that copies a wall and overrides per-layer Thickness, TopOffset and BottomOffset
 * values on the copy. Solving reads the wall and the optional layer indices, takes the layer count
 * from the wall's Thickness list, and clones the wall's database object. For each property whose
 * input has data, it merges the given values into the copy's stored override array, kept under
 * "Layer" plus the property name. All changes go to the clone, and the clone's id is the output.
 */
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Types;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallSetLayerProperties : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("db9013ef-989f-4333-93ec-331e81f1b9f9"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.senary; } }

        public GhVaWallSetLayerProperties()
          : base("Set Wall Layers Properties", "SetWallLprop",
              "Overrides the properties of wall layers set on the wall style.",
              "VisualARQ", "01.Wall") { }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
            string name = "Layer index";
            pManager.AddIntegerParameter(name, "L", name, GH_ParamAccess.list);
            // All four list inputs are optional. A property with no data is skipped and keeps the
            // overrides the clone already has.
            pManager[1].Optional = true;
            // These are generic rather than number inputs, so non-numeric items reach
            // SolveInstance and can clear a layer's override.
            pManager.AddGenericParameter("Thickness", "T", "Wall layer thickness", GH_ParamAccess.list);
            pManager[2].Optional = true;
            pManager.AddGenericParameter("Top Offset", "TO", "Layer Top Offset", GH_ParamAccess.list);
            pManager[3].Optional = true;
            pManager.AddGenericParameter("Bottom Offset", "BO", "Layer Bottom Offset", GH_ParamAccess.list);
            pManager[4].Optional = true;
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
        }

        /// <summary>
        /// A copy of the wall whose layers (those indexed, else all in order) take the given values;
        /// a value that is not a number gives the layer back its style's value.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWall wall = null;
            if (!GetDataProduct(DA, 0, ref wall) || wall.DbObject == null)
                return;
            var indices = new System.Collections.Generic.List<int>();
            // The return value is ignored. With no indices connected the list stays empty, and
            // values go to layers 0, 1, 2 and so on in order.
            DA.GetDataList(1, indices);
            // This layer count sets the size of every override array and the valid index range
            // below.
            int layerCount = Tibo.Walls.LayerValues(wall.DbObject, "Thickness").Count;
            // Clone(null) makes a new database object, and every Set call below goes to it, not to
            // the input wall.
            Tibo.DbObject copy = wall.DbObject.Clone(null);
            string[] properties = { "Thickness", "TopOffset", "BottomOffset" };
            for (int p = 0; p < properties.Length; p++)
            {
                var values = new System.Collections.Generic.List<IGH_Goo>();
                // Input p + 2 pairs with properties[p]: input 2 is Thickness, 3 is TopOffset and 4
                // is BottomOffset.
                if (!DA.GetDataList(p + 2, values))
                    continue;
                // Starts from the clone's stored overrides, or from an all-null array of
                // layerCount entries when none are stored. Clone gives a separate array, so the
                // stored one is not changed before Set.
                double?[] overrides = (double?[])(copy.Get<double?[]>("Layer" + properties[p]) ?? new double?[layerCount]).Clone();
                // The array is padded with nulls or trimmed to one slot per layer. For example, a
                // stored array of 2 on a 3-layer wall gets a null third slot.
                System.Array.Resize(ref overrides, layerCount);
                for (int i = 0; i < values.Count; i++)
                {
                    // With indices, value i goes to layer indices[i], and values beyond the end of
                    // the index list get -1. For example, indices {2} with values {0.1, 0.2} sends
                    // 0.1 to layer 2 and gives a warning for 0.2.
                    int layer = indices.Count > 0 ? (i < indices.Count ? indices[i] : -1) : i;
                    // An out-of-range layer, including the -1 above, raises a warning and is
                    // skipped, and the remaining values are still applied.
                    if (layer < 0 || layer >= layerCount)
                    {
                        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, string.Format("Layer index {0} is out of range.", layer));
                        continue;
                    }
                    double value = 0;
                    // A null item, or one that cannot be cast to double, stores null in that
                    // layer's slot.
                    overrides[layer] = values[i] != null && values[i].CastTo(ref value) ? value : (double?)null;
                }
                // The array is written even if every value was skipped, which still stores the
                // resized array on the clone.
                copy.Set("Layer" + properties[p], overrides);
            }
            SetDataProduct(DA, 0, copy.Id);
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallSetLayerProperties"); } }
    }
}
