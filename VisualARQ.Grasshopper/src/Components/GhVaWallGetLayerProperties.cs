/*
 * Component that reads per-layer values from one wall. For the wall's database object it outputs
 * the Thickness, TopOffset and BottomOffset lists returned by Tibo.Walls.LayerValues, one list per
 * output in that order. A wall that fails to read, or that has no database object, produces no
 * output.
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
    public class GhVaWallGetLayerProperties : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("f0dd9f4a-1910-4285-9fde-5de790767347"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.senary; } }

        public GhVaWallGetLayerProperties()
          : base("Get Wall Layers Properties", "GetWallLprop",
              "Get the properties of wall layers.",
              "VisualARQ", "01.Wall") { }

        /// <summary>
        /// Item access means a list of walls is solved once per wall, and each wall produces its
        /// own three lists.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager) { pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item); }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddNumberParameter("Thickness", "T", "Wall layer thicknesses", GH_ParamAccess.list);
            pManager.AddNumberParameter("Top Offset", "TO", "Layer Top Offsets", GH_ParamAccess.list);
            pManager.AddNumberParameter("Bottom Offset", "BO", "Layer Bottom Offsets", GH_ParamAccess.list);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWall wall = null;
            // The DbObject null check protects the three LayerValues calls below, so a wall value
            // without a database object is skipped silently.
            if (!GetDataProduct(DA, 0, ref wall) || wall.DbObject == null)
                return;
            // GhVaWallSetLayerProperties uses the Count of this same Thickness list as the wall's
            // layer count.
            DA.SetDataList(0, Tibo.Walls.LayerValues(wall.DbObject, "Thickness"));
            DA.SetDataList(1, Tibo.Walls.LayerValues(wall.DbObject, "TopOffset"));
            DA.SetDataList(2, Tibo.Walls.LayerValues(wall.DbObject, "BottomOffset"));
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallGetLayerProperties"); } }
    }
}
