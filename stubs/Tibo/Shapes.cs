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
        /// class that has one) makes, else the geometry stored on it.</summary>
        public static List<GeometryBase> Of(DbObject obj)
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
