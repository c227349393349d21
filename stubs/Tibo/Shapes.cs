// Stand-in for the BIM kernel's geometry and properties (the kernel is not rebuilt): an object's
// solid and its figures are computed plainly from the values stored on it, by the builder of its
// class (a method marked [ShapeOf("class")] or [PropertyOf("class")] anywhere in this assembly);
// there are no booleans and no building rules.
using System;
using System.Collections.Generic;
using System.Reflection;
using Rhino.Geometry;

namespace Tibo
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ShapeOfAttribute : Attribute
    {
        public ShapeOfAttribute(string className) { ClassName = className; }
        public string ClassName { get; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class PropertyOfAttribute : Attribute
    {
        public PropertyOfAttribute(string className) { ClassName = className; }
        public string ClassName { get; }
    }

    /// <summary>The geometry of kernel objects.</summary>
    public static class Shapes
    {
        static readonly Dictionary<string, Func<DbObject, List<GeometryBase>>> s_builders = Collect<Func<DbObject, List<GeometryBase>>, ShapeOfAttribute>(a => a.ClassName);

        internal static Dictionary<string, D> Collect<D, A>(Func<A, string> name) where D : Delegate where A : Attribute
        {
            var found = new Dictionary<string, D>();
            foreach (Type type in typeof(Shapes).Assembly.GetTypes())
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    foreach (A attribute in method.GetCustomAttributes<A>())
                        found[name(attribute)] = (D)method.CreateDelegate(typeof(D));
            return found;
        }

        /// <summary>The object's geometry: what the builder of its class (or of the nearest base
        /// class that has one) makes, else the geometry stored on it; and the solids added to it.</summary>
        public static List<GeometryBase> Of(DbObject obj)
        {
            List<GeometryBase> shape = Own(obj);
            foreach (Brep solid in obj.Get("AddedSolids", new List<Brep>()))
                shape.Add(solid.DuplicateBrep());
            return shape;
        }

        static List<GeometryBase> Own(DbObject obj)
        {
            for (RxClass cls = obj.Class; cls != null; cls = cls.Parent)
            {
                Func<DbObject, List<GeometryBase>> builder;
                if (s_builders.TryGetValue(cls.Name, out builder))
                {
                    List<GeometryBase> built = builder(obj);
                    if (built != null)
                        return built;
                }
            }
            var stored = new List<GeometryBase>();
            if (obj.Geometry != null)
                stored.Add(obj.Geometry);
            return stored;
        }

        /// <summary>The curve as a polyline: its own points when it is one, else points along it
        /// (an arc's every 5 degrees, another curve's 16 a span).</summary>
        public static Polyline Polyline(Curve curve)
        {
            Polyline polyline;
            if (curve.TryGetPolyline(out polyline))
                return polyline;
            polyline = new Polyline();
            if (curve.IsLinear())
            {
                polyline.Add(curve.PointAtStart);
                polyline.Add(curve.PointAtEnd);
                return polyline;
            }
            Arc arc;
            int count = curve.TryGetArc(out arc) ? Math.Max(2, (int)Math.Ceiling(arc.AngleDegrees / 5)) : 16 * Math.Max(1, curve.SpanCount);
            Interval domain = curve.Domain;
            for (int i = 0; i <= count; i++)
                polyline.Add(curve.PointAt(domain.ParameterAt((double)i / count)));
            return polyline;
        }

        /// <summary>The curve's length: exact for lines, polylines and arcs, else along its polyline.</summary>
        public static double Length(Curve curve)
        {
            Arc arc;
            if (!curve.IsLinear() && curve.TryGetArc(out arc))
                return arc.Length;
            return Polyline(curve).Length;
        }

        /// <summary>The area a closed polyline encloses, measured on its points' coordinates in the
        /// plane.</summary>
        public static double Area(Polyline polyline, Plane plane)
        {
            double twice = 0;
            for (int i = 0; i + 1 < polyline.Count; i++)
            {
                double u0, v0, u1, v1;
                plane.ClosestParameter(polyline[i], out u0, out v0);
                plane.ClosestParameter(polyline[i + 1], out u1, out v1);
                twice += u0 * v1 - u1 * v0;
            }
            return Math.Abs(twice) / 2;
        }

        /// <summary>The area a closed planar curve encloses, measured on its polyline in its plane;
        /// zero for any other curve.</summary>
        public static double Area(Curve curve)
        {
            Plane plane;
            if (curve == null || !curve.IsClosed || !curve.TryGetPlane(out plane))
                return 0;
            return Area(Polyline(curve), plane);
        }

        /// <summary>The parameter of the curve's point closest to the point: the nearest of 256
        /// samples, refined by halving steps.</summary>
        public static double ClosestParameter(Curve curve, Point3d point)
        {
            Interval domain = curve.Domain;
            const int samples = 256;
            double best = domain.Min, bestDistance = double.MaxValue;
            for (int i = 0; i <= samples; i++)
            {
                double t = domain.ParameterAt((double)i / samples);
                double distance = curve.PointAt(t).DistanceTo(point);
                if (distance < bestDistance)
                {
                    best = t;
                    bestDistance = distance;
                }
            }
            for (double step = domain.Length / samples; step > domain.Length * 1e-12; step /= 2)
            {
                foreach (double t in new[] { best - step, best + step })
                {
                    if (!domain.IncludesParameter(t))
                        continue;
                    double distance = curve.PointAt(t).DistanceTo(point);
                    if (distance < bestDistance)
                    {
                        best = t;
                        bestDistance = distance;
                    }
                }
            }
            return best;
        }

        /// <summary>The polyline moved sideways in plan: each point by the distance to the left of
        /// the path (negative to the right), mitred at the corners.</summary>
        public static Polyline OffsetLeft(Polyline path, double distance)
        {
            var offset = new Polyline();
            int n = path.Count;
            bool closed = path.IsClosed;
            for (int i = 0; i < n; i++)
            {
                Vector3d before = Vector3d.Unset, after = Vector3d.Unset;
                if (i > 0)
                    before = LeftNormal(path[i] - path[i - 1]);
                else if (closed)
                    before = LeftNormal(path[0] - path[n - 2]);
                if (i < n - 1)
                    after = LeftNormal(path[i + 1] - path[i]);
                else if (closed)
                    after = LeftNormal(path[1] - path[0]);
                Vector3d normal = !before.IsValid ? after : !after.IsValid ? before : before + after;
                normal.Unitize();
                double scale = before.IsValid ? normal * before : 1.0;
                offset.Add(path[i] + normal * (distance / (Math.Abs(scale) < 1e-9 ? 1.0 : scale)));
            }
            return offset;
        }

        /// <summary>The unit vector square to the direction in plan, to its left.</summary>
        public static Vector3d LeftNormal(Vector3d direction)
        {
            var normal = new Vector3d(-direction.Y, direction.X, 0);
            normal.Unitize();
            return normal;
        }

        /// <summary>How far the faces of an object as thick as given lie to the left of its path
        /// (looking along it): the path is its left face (alignment 0), its axis or its right face
        /// (2), moved to the left by the offset.</summary>
        public static void Faces(int alignment, double thickness, double offset, out double left, out double right)
        {
            left = alignment == 0 ? 0 : alignment == 2 ? thickness : thickness / 2;
            left += offset;
            right = left - thickness;
        }

        /// <summary>The object's path ("PathCurve") swept between two offsets (distances to its
        /// left), from its elevation up by the height: one solid, or none.</summary>
        public static List<GeometryBase> SweptPath(DbObject obj, double left, double right, double height)
        {
            var solids = new List<GeometryBase>();
            Curve path = obj.Get<Curve>("PathCurve");
            Brep solid = path == null ? null : SweepPath(path, left, right, obj.Get("Elevation", 0.0), height);
            if (solid != null)
                solids.Add(solid);
            return solids;
        }

        /// <summary>The solid between two offsets of a path (distances to its left), from the path's
        /// height plus the elevation, up by the height; a closed path gives two halves.</summary>
        public static Brep SweepPath(Curve path, double left, double right, double elevation, double height)
        {
            Polyline polyline = Polyline(path);
            if (polyline.Count < 2 || Math.Abs(left - right) < 1e-9 || height <= 0)
                return null;
            var pieces = new List<Polyline>();
            if (polyline.IsClosed && polyline.Count > 3)
            {
                int half = polyline.Count / 2;
                pieces.Add(new Polyline(polyline.GetRange(0, half + 1)));
                pieces.Add(new Polyline(polyline.GetRange(half, polyline.Count - half)));
            }
            else
            {
                pieces.Add(polyline);
            }
            var solid = new Brep();
            foreach (Polyline piece in pieces)
            {
                Polyline l = OffsetLeft(piece, left), r = OffsetLeft(piece, right);
                var profile = new Polyline(l);
                for (int i = r.Count - 1; i >= 0; i--)
                    profile.Add(r[i]);
                profile.Add(profile[0]);
                profile.Transform(Transform.Translation(0, 0, elevation));
                Brep part = ExtrudeProfile(new PolylineCurve(profile), new Vector3d(0, 0, height));
                if (part == null)
                    return null;
                solid.Append(part);
            }
            return solid;
        }

        /// <summary>A closed planar profile swept along its plane's normal by the direction's
        /// length, towards the direction: a closed solid; null when that cannot be made.</summary>
        public static Brep ExtrudeProfile(Curve profile, Vector3d direction)
        {
            Plane plane;
            if (profile == null || !profile.IsClosed || direction.IsZero || !profile.TryGetPlane(out plane))
                return null;
            double height = plane.ZAxis * direction < 0 ? -direction.Length : direction.Length;
            Extrusion extrusion = Extrusion.Create(profile, height, true);
            return extrusion == null ? null : extrusion.ToBrep(true);
        }

        /// <summary>Adds to the solids the profile swept by the direction (ExtrudeProfile), when
        /// that can be made.</summary>
        public static void AddSolid(List<GeometryBase> solids, Curve profile, Vector3d direction)
        {
            Brep solid = ExtrudeProfile(profile, direction);
            if (solid != null)
                solids.Add(solid);
        }
    }

    /// <summary>The properties of kernel objects, by name: the names of the plug-in's property list
    /// (name, description, tag, volume, area, length, width, height, elevation, alignment, ...),
    /// compared without case, so a value stored as "AlignmentOffset" is the property
    /// "alignmentOffset".</summary>
    public static class Properties
    {
        static readonly Dictionary<string, Func<DbObject, string, object>> s_providers = Shapes.Collect<Func<DbObject, string, object>, PropertyOfAttribute>(a => a.ClassName);

        /// <summary>The value stored under the name (compared without case), else what the
        /// provider of the object's class computes; null when there is none.</summary>
        public static object Get(DbObject obj, string name)
        {
            if (obj == null || name == null)
                return null;
            if (string.Equals(name, "name", StringComparison.OrdinalIgnoreCase))
                return obj.Name;
            foreach (var pair in obj.Values)
                if (string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase))
                    return pair.Value;
            for (RxClass cls = obj.Class; cls != null; cls = cls.Parent)
            {
                Func<DbObject, string, object> provider;
                if (s_providers.TryGetValue(cls.Name, out provider))
                {
                    object value = provider(obj, name.ToLowerInvariant());
                    if (value != null)
                        return value;
                }
            }
            return null;
        }
    }
}
