/*
 * Hidden component that splits a wall in two at a point. It finds the parameter on the wall's path
 * curve closest to the point and splits the path there. For each of the two resulting curves it
 * clones the wall's database object, sets that curve as the clone's path, and collects the clone
 * as a product. Both walls go out together as one list.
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
    public class GhVaWallSplit_OBSOLETE : VA_BakeComponent
    {
        public override Guid ComponentGuid { get { return new Guid("9b2b3975-e1f0-4bfe-8e3d-10b04dfeac36"); } }
        /// <summary>
        /// Hidden exposure keeps the component out of the ribbon, while the Guid above still
        /// identifies it.
        /// </summary>
        public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

        public GhVaWallSplit_OBSOLETE()
            : base("Wall Split", "WallSplit",
              "Split a wall in two half using a path curve point.",
              "VisualARQ", "01.Wall")
        {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
            pManager.AddPointParameter("Split point", "P", "Point for wall split", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The output uses list access because a single solve produces two walls.
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting walls", GH_ParamAccess.list);
        }

        /// <summary>
        /// Two copies of the wall, each along one part of its path split at the point of the path
        /// closest to the split point.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWall wall = null;
            Point3d point = Point3d.Unset;
            if (!GetDataProduct(DA, 0, ref wall) || !DA.GetData(1, ref point))
                return;
            Curve path = wall.PathCurve();
            // A null path gives a null parts array, which is handled together with a failed split
            // below.
            Curve[] parts = path == null ? null : path.Split(Tibo.Shapes.ClosestParameter(path, point));
            // Any result other than exactly two curves, including null, gives a warning and no
            // output.
            if (parts == null || parts.Length != 2)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "The point does not split the wall's path.");
                return;
            }
            var walls = new System.Collections.Generic.List<GhVaProduct>();
            foreach (Curve part in parts)
            {
                // Each half is a separate clone of the same original, so the two halves differ
                // only in their path curve.
                Tibo.DbObject half = wall.DbObject.Clone(null);
                // The part is set without duplicating it, since Split returns new curve objects.
                half.Set("PathCurve", part);
                walls.Add(CreateVARQProduct(half.Id));
            }
            SetDataProductList(DA, 0, walls);
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallSplit"); } }
    }
}
