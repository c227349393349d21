// Stand-in for the BIM kernel's spaces, levels and buildings (the kernel is not rebuilt): a space
// is its base (a point, a closed planar curve or a planar surface) swept up by its height; its area
// and perimeter are those of its boundary. A space with no height of its own takes the default,
// 3. A level spans from its elevation (above its building's) to the next level's.
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static class Spaces
    {
        public const double DefaultHeight = 3.0;

        public static double Height(DbObject space)
        {
            return space.Positive("Height", DefaultHeight);
        }

        /// <summary>The boundary curves of a base: the curve itself, or the surface's outer edges.</summary>
        public static List<Curve> Boundary(GeometryBase geometry)
        {
            var curves = new List<Curve>();
            if (geometry is Curve curve)
                curves.Add(curve.DuplicateCurve());
            else if (geometry is Brep brep)
                foreach (BrepLoop loop in brep.Loops)
                    if (loop.LoopType == BrepLoopType.Outer)
                        curves.Add(loop.To3dCurve());
            return curves;
        }

        [ShapeOf("VaDbSpace")]
        static List<GeometryBase> Shape(DbObject space)
        {
            var solids = new List<GeometryBase>();
            foreach (Curve boundary in space.Get("BaseCurves", new List<Curve>()))
                Shapes.AddSolid(solids, boundary, new Vector3d(0, 0, Height(space)));
            return solids;
        }

        [PropertyOf("VaDbSpace")]
        static object Property(DbObject space, string name)
        {
            List<Curve> boundary = space.Get("BaseCurves", new List<Curve>());
            double area = 0, perimeter = 0;
            foreach (Curve curve in boundary)
            {
                area += Shapes.Area(curve);
                perimeter += Shapes.Length(curve);
            }
            switch (name)
            {
                case "height": return Height(space);
                case "area": return area;
                case "perimeter": return perimeter;
                case "volume": return area * Height(space);
            }
            return null;
        }

        /// <summary>The elevation above the world XY plane at which a level starts: its own plus its
        /// building's and any level it is a sublevel of.</summary>
        public static double AbsoluteElevation(DbObject level)
        {
            double elevation = level.Get("Elevation", 0.0);
            for (DbObject owner = level.Owner; owner != null; owner = owner.Owner)
                elevation += owner.Get("Elevation", 0.0);
            return elevation;
        }

        /// <summary>The levels (of the building, or of the level) the elevation falls in: each level
        /// spans from its elevation to the next one's, the last up to any height.</summary>
        public static List<DbObject> LevelsAt(DbObject owner, double elevation)
        {
            List<DbObject> levels = DbObject.SubObjects(owner, "VaDbLevel");
            levels.Sort((a, b) => a.Get("Elevation", 0.0).CompareTo(b.Get("Elevation", 0.0)));
            var found = new List<DbObject>();
            for (int i = 0; i < levels.Count; i++)
            {
                double bottom = AbsoluteElevation(levels[i]);
                double top = i + 1 < levels.Count ? AbsoluteElevation(levels[i + 1]) : double.PositiveInfinity;
                if (elevation >= bottom - 1e-9 && elevation < top - 1e-9)
                {
                    found.Add(levels[i]);
                    found.AddRange(LevelsAt(levels[i], elevation));
                }
            }
            return found;
        }
    }
}
