// Stand-in for Grasshopper's data types (Grasshopper is not served): the goo wrappers of numbers,
// texts and Rhino3dm geometry, with the conversions between them that the solver relies on.
using System;
using Color = System.Drawing.Color;
using GH_IO.Serialization;
using Rhino.Geometry;

namespace Grasshopper.Kernel.Types
{
    public interface IGH_GooProxy { }

    public interface IGH_Goo : GH_ISerializable
    {
        bool IsValid { get; }
        string IsValidWhyNot { get; }
        string TypeName { get; }
        string TypeDescription { get; }
        IGH_Goo Duplicate();
        IGH_GooProxy EmitProxy();
        bool CastFrom(object source);
        bool CastTo<Q>(ref Q target);
        object ScriptVariable();
        string ToString();
    }

    public interface IGH_GeometricGoo : IGH_Goo
    {
        BoundingBox Boundingbox { get; }
    }

    public abstract class GH_Goo<T> : IGH_Goo
    {
        protected T m_value;

        protected GH_Goo() { }
        protected GH_Goo(T value) { m_value = value; }

        public virtual T Value { get { return m_value; } set { m_value = value; } }
        public virtual bool IsValid { get { return m_value != null; } }
        public virtual string IsValidWhyNot { get { return IsValid ? "" : "No value"; } }
        public abstract string TypeName { get; }
        public abstract string TypeDescription { get; }
        public abstract IGH_Goo Duplicate();
        public virtual IGH_GooProxy EmitProxy() { return null; }
        public virtual object ScriptVariable() { return m_value; }
        public override string ToString() { return m_value == null ? "Null" : m_value.ToString(); }
        /// <summary>
        /// Write and Read neither store nor restore anything, and none of the goo types in this
        /// file overrides them, so a wrapped value does not survive a save and load in this stub;
        /// Grasshopper's own goo types write their values so that internalised data persists.
        /// </summary>
        public virtual bool Write(GH_IWriter writer) { return true; }
        public virtual bool Read(GH_IReader reader) { return true; }

        /// <summary>Takes a value of type T or a goo holding one.</summary>
        public virtual bool CastFrom(object source)
        {
            if (source is GH_Goo<T> goo)
                source = goo.Value;
            if (source is T value)
            {
                m_value = value;
                return true;
            }
            return false;
        }

        /// <summary>Gives the value to a target of type T.</summary>
        public virtual bool CastTo<Q>(ref Q target)
        {
            if (m_value is Q value)
            {
                target = value;
                return true;
            }
            return false;
        }

        protected static bool Give<Q, V>(V value, ref Q target)
        {
            if (value is Q q)
            {
                target = q;
                return true;
            }
            return false;
        }
    }

    public abstract class GH_GeometricGoo<T> : GH_Goo<T>, IGH_GeometricGoo
    {
        protected GH_GeometricGoo() { }
        protected GH_GeometricGoo(T value) : base(value) { }
        public abstract BoundingBox Boundingbox { get; }
        public override string TypeDescription { get { return "Contains a collection of " + TypeName.ToLowerInvariant() + "s"; } }
    }

    public class GH_Number : GH_Goo<double>
    {
        public GH_Number() { }
        public GH_Number(double value) : base(value) { }
        public override bool IsValid { get { return !double.IsNaN(m_value); } }
        public override string TypeName { get { return "Number"; } }
        public override string TypeDescription { get { return "A double precision number"; } }
        public override IGH_Goo Duplicate() { return new GH_Number(m_value); }
        public override string ToString() { return m_value.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Number n: m_value = n.Value; return true;
                case GH_Integer i: m_value = i.Value; return true;
                case GH_Boolean b: m_value = b.Value ? 1 : 0; return true;
                case GH_String s: return double.TryParse(s.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out m_value);
                case double d: m_value = d; return true;
                case float f: m_value = f; return true;
                case int i2: m_value = i2; return true;
                case string s2: return double.TryParse(s2, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out m_value);
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(int)) return Give((int)Math.Round(m_value), ref target);
            if (typeof(Q) == typeof(GH_Integer)) return Give(new GH_Integer((int)Math.Round(m_value)), ref target);
            if (typeof(Q) == typeof(bool)) return Give(m_value != 0, ref target);
            if (typeof(Q) == typeof(GH_Boolean)) return Give(new GH_Boolean(m_value != 0), ref target);
            if (typeof(Q) == typeof(string)) return Give(ToString(), ref target);
            if (typeof(Q) == typeof(GH_String)) return Give(new GH_String(ToString()), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Integer : GH_Goo<int>
    {
        public GH_Integer() { }
        public GH_Integer(int value) : base(value) { }
        public override bool IsValid { get { return true; } }
        public override string TypeName { get { return "Integer"; } }
        public override string TypeDescription { get { return "A 32-bit signed integer"; } }
        public override IGH_Goo Duplicate() { return new GH_Integer(m_value); }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Integer i: m_value = i.Value; return true;
                case GH_Number n: m_value = (int)Math.Round(n.Value); return true;
                case GH_Boolean b: m_value = b.Value ? 1 : 0; return true;
                case GH_String s: return int.TryParse(s.Value, out m_value);
                case int i2: m_value = i2; return true;
                case double d: m_value = (int)Math.Round(d); return true;
                case string s2: return int.TryParse(s2, out m_value);
            }
            if (source != null && source.GetType().IsEnum)
            {
                m_value = Convert.ToInt32(source);
                return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(double)) return Give((double)m_value, ref target);
            if (typeof(Q) == typeof(GH_Number)) return Give(new GH_Number(m_value), ref target);
            if (typeof(Q) == typeof(bool)) return Give(m_value != 0, ref target);
            if (typeof(Q) == typeof(GH_Boolean)) return Give(new GH_Boolean(m_value != 0), ref target);
            if (typeof(Q) == typeof(string)) return Give(m_value.ToString(), ref target);
            if (typeof(Q) == typeof(GH_String)) return Give(new GH_String(m_value.ToString()), ref target);
            if (typeof(Q).IsEnum) { target = (Q)Enum.ToObject(typeof(Q), m_value); return true; }
            return base.CastTo(ref target);
        }
    }

    public class GH_Boolean : GH_Goo<bool>
    {
        public GH_Boolean() { }
        public GH_Boolean(bool value) : base(value) { }
        public override bool IsValid { get { return true; } }
        public override string TypeName { get { return "Boolean"; } }
        public override string TypeDescription { get { return "A boolean (true/false)"; } }
        public override IGH_Goo Duplicate() { return new GH_Boolean(m_value); }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Boolean b: m_value = b.Value; return true;
                case GH_Integer i: m_value = i.Value != 0; return true;
                case GH_Number n: m_value = n.Value != 0; return true;
                case GH_String s: return bool.TryParse(s.Value, out m_value);
                case bool b2: m_value = b2; return true;
                case int i2: m_value = i2 != 0; return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(int)) return Give(m_value ? 1 : 0, ref target);
            if (typeof(Q) == typeof(double)) return Give(m_value ? 1.0 : 0.0, ref target);
            if (typeof(Q) == typeof(GH_Integer)) return Give(new GH_Integer(m_value ? 1 : 0), ref target);
            if (typeof(Q) == typeof(GH_Number)) return Give(new GH_Number(m_value ? 1 : 0), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_String : GH_Goo<string>
    {
        public GH_String() { m_value = ""; }
        public GH_String(string value) : base(value) { }
        public override string TypeName { get { return "Text"; } }
        public override string TypeDescription { get { return "A text string"; } }
        public override IGH_Goo Duplicate() { return new GH_String(m_value); }
        public override string ToString() { return m_value; }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_String s: m_value = s.Value; return true;
                case string s2: m_value = s2; return true;
                case GH_Number n: m_value = n.ToString(); return true;
                case GH_Integer i: m_value = i.Value.ToString(); return true;
                case GH_Boolean b: m_value = b.Value.ToString(); return true;
                case double d: m_value = d.ToString(System.Globalization.CultureInfo.InvariantCulture); return true;
                case int i2: m_value = i2.ToString(); return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(double) || typeof(Q) == typeof(GH_Number))
            {
                var n = new GH_Number();
                return n.CastFrom(m_value) && (typeof(Q) == typeof(double) ? Give(n.Value, ref target) : Give(n, ref target));
            }
            if (typeof(Q) == typeof(int) || typeof(Q) == typeof(GH_Integer))
            {
                var i = new GH_Integer();
                return i.CastFrom(m_value) && (typeof(Q) == typeof(int) ? Give(i.Value, ref target) : Give(i, ref target));
            }
            return base.CastTo(ref target);
        }
    }

    public class GH_Guid : GH_Goo<Guid>
    {
        public GH_Guid(Guid value) : base(value) { }
        public override string TypeName { get { return "Guid"; } }
        public override string TypeDescription { get { return "A globally unique identifier"; } }
        public override IGH_Goo Duplicate() { return new GH_Guid(m_value); }
    }

    /// <summary>
    /// Only a Color or another GH_Colour can be cast in, through the base CastFrom; Grasshopper's
    /// colour goo also converts from text and numbers.
    /// </summary>
    public class GH_Colour : GH_Goo<Color>
    {
        public GH_Colour(Color value) : base(value) { }
        public override string TypeName { get { return "Colour"; } }
        public override string TypeDescription { get { return "A colour"; } }
        public override IGH_Goo Duplicate() { return new GH_Colour(m_value); }
    }

    public class GH_ObjectWrapper : GH_Goo<object>
    {
        public GH_ObjectWrapper(object value) : base(value) { }
        public override string TypeName { get { return m_value == null ? "Null" : m_value.GetType().Name; } }
        public override string TypeDescription { get { return "A wrapped object"; } }
        public override IGH_Goo Duplicate() { return new GH_ObjectWrapper(m_value); }
        public override bool CastFrom(object source) { m_value = source is GH_ObjectWrapper w ? w.Value : source; return true; }
    }

    public class GH_Point : GH_GeometricGoo<Point3d>
    {
        public GH_Point() { }
        public GH_Point(Point3d value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Point"; } }
        public override IGH_Goo Duplicate() { return new GH_Point(m_value); }
        public override BoundingBox Boundingbox { get { return new BoundingBox(m_value, m_value); } }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Point p: m_value = p.Value; return true;
                case Point3d p2: m_value = p2; return true;
                case Point pt: m_value = pt.Location; return true;
                case GH_Vector v: m_value = new Point3d(v.Value); return true;
                case GH_Plane pl: m_value = pl.Value.Origin; return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(GH_Vector)) return Give(new GH_Vector(new Vector3d(m_value)), ref target);
            if (typeof(Q) == typeof(Vector3d)) return Give(new Vector3d(m_value), ref target);
            if (typeof(Q) == typeof(GH_Plane)) return Give(new GH_Plane(new Plane(m_value, Vector3d.ZAxis)), ref target);
            if (typeof(Q) == typeof(Plane)) return Give(new Plane(m_value, Vector3d.ZAxis), ref target);
            if (typeof(Q) == typeof(Point)) return Give(new Point(m_value), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Vector : GH_GeometricGoo<Vector3d>
    {
        public GH_Vector() { }
        public GH_Vector(Vector3d value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Vector"; } }
        public override IGH_Goo Duplicate() { return new GH_Vector(m_value); }
        public override BoundingBox Boundingbox { get { return BoundingBox.Empty; } }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Vector v: m_value = v.Value; return true;
                case Vector3d v2: m_value = v2; return true;
                case GH_Point p: m_value = new Vector3d(p.Value); return true;
                case Point3d p2: m_value = new Vector3d(p2); return true;
            }
            return false;
        }
    }

    public class GH_Plane : GH_GeometricGoo<Plane>
    {
        public GH_Plane() { m_value = Plane.WorldXY; }
        public GH_Plane(Plane value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Plane"; } }
        public override IGH_Goo Duplicate() { return new GH_Plane(m_value); }
        public override BoundingBox Boundingbox { get { return new BoundingBox(m_value.Origin, m_value.Origin); } }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Plane p: m_value = p.Value; return true;
                case Plane p2: m_value = p2; return true;
                case GH_Point pt: m_value = new Plane(pt.Value, Vector3d.ZAxis); return true;
                case Point3d pt2: m_value = new Plane(pt2, Vector3d.ZAxis); return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(Point3d)) return Give(m_value.Origin, ref target);
            if (typeof(Q) == typeof(GH_Point)) return Give(new GH_Point(m_value.Origin), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Line : GH_GeometricGoo<Line>
    {
        public GH_Line(Line value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Line"; } }
        public override IGH_Goo Duplicate() { return new GH_Line(m_value); }
        public override BoundingBox Boundingbox { get { return m_value.BoundingBox; } }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(Curve) || typeof(Q) == typeof(LineCurve)) return Give(new LineCurve(m_value), ref target);
            if (typeof(Q) == typeof(GH_Curve)) return Give(new GH_Curve(new LineCurve(m_value)), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Circle : GH_GeometricGoo<Circle>
    {
        public GH_Circle(Circle value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Circle"; } }
        public override IGH_Goo Duplicate() { return new GH_Circle(m_value); }
        public override BoundingBox Boundingbox { get { return m_value.BoundingBox; } }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(Curve)) return Give(new ArcCurve(m_value), ref target);
            if (typeof(Q) == typeof(GH_Curve)) return Give(new GH_Curve(new ArcCurve(m_value)), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Arc : GH_GeometricGoo<Arc>
    {
        public GH_Arc(Arc value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Arc"; } }
        public override IGH_Goo Duplicate() { return new GH_Arc(m_value); }
        public override BoundingBox Boundingbox { get { return m_value.BoundingBox(); } }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(Curve)) return Give(new ArcCurve(m_value), ref target);
            if (typeof(Q) == typeof(GH_Curve)) return Give(new GH_Curve(new ArcCurve(m_value)), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Rectangle : GH_GeometricGoo<Rectangle3d>
    {
        public GH_Rectangle(Rectangle3d value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Rectangle"; } }
        public override IGH_Goo Duplicate() { return new GH_Rectangle(m_value); }
        public override BoundingBox Boundingbox { get { return m_value.BoundingBox; } }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(Curve)) return Give(new PolylineCurve(m_value.ToPolyline()), ref target);
            if (typeof(Q) == typeof(GH_Curve)) return Give(new GH_Curve(new PolylineCurve(m_value.ToPolyline())), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Box : GH_GeometricGoo<Box>
    {
        public GH_Box(Box value) : base(value) { }
        public override bool IsValid { get { return m_value.IsValid; } }
        public override string TypeName { get { return "Box"; } }
        public override IGH_Goo Duplicate() { return new GH_Box(m_value); }
        public override BoundingBox Boundingbox { get { return m_value.BoundingBox; } }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(Brep)) return Give(m_value.ToBrep(), ref target);
            if (typeof(Q) == typeof(GH_Brep)) return Give(new GH_Brep(m_value.ToBrep()), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Curve : GH_GeometricGoo<Curve>
    {
        public GH_Curve() { }
        public GH_Curve(Curve value) : base(value) { }
        public override bool IsValid { get { return m_value != null && m_value.IsValid; } }
        public override string TypeName { get { return "Curve"; } }
        public override IGH_Goo Duplicate() { return new GH_Curve(m_value == null ? null : (Curve)m_value.Duplicate()); }
        public override BoundingBox Boundingbox { get { return m_value == null ? BoundingBox.Empty : m_value.GetBoundingBox(true); } }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Curve c: m_value = c.Value; return true;
                case Curve c2: m_value = c2; return true;
                case GH_Line l: m_value = new LineCurve(l.Value); return true;
                case Line l2: m_value = new LineCurve(l2); return true;
                case GH_Circle ci: m_value = new ArcCurve(ci.Value); return true;
                case Circle ci2: m_value = new ArcCurve(ci2); return true;
                case GH_Arc a: m_value = new ArcCurve(a.Value); return true;
                case Arc a2: m_value = new ArcCurve(a2); return true;
                case GH_Rectangle r: m_value = new PolylineCurve(r.Value.ToPolyline()); return true;
                case Rectangle3d r2: m_value = new PolylineCurve(r2.ToPolyline()); return true;
                case Polyline p: m_value = new PolylineCurve(p); return true;
            }
            return false;
        }
    }

    public class GH_Surface : GH_GeometricGoo<Brep>
    {
        public GH_Surface() { }
        public GH_Surface(Brep value) : base(value) { }
        public GH_Surface(Surface value) : base(value == null ? null : value.ToBrep()) { }
        public override bool IsValid { get { return m_value != null && m_value.IsValid; } }
        public override string TypeName { get { return "Surface"; } }
        public override IGH_Goo Duplicate() { return new GH_Surface(m_value == null ? null : m_value.DuplicateBrep()); }
        public override BoundingBox Boundingbox { get { return m_value == null ? BoundingBox.Empty : m_value.GetBoundingBox(true); } }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Surface s: m_value = s.Value; return true;
                case Surface s2: m_value = s2.ToBrep(); return true;
                case GH_Brep b when b.Value != null && b.Value.Faces.Count == 1: m_value = b.Value; return true;
                case Brep b2 when b2.Faces.Count == 1: m_value = b2; return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(GH_Brep)) return Give(new GH_Brep(m_value), ref target);
            if (typeof(Q) == typeof(Surface) && m_value != null && m_value.Faces.Count == 1) return Give(m_value.Faces[0].UnderlyingSurface(), ref target);
            return base.CastTo(ref target);
        }
    }

    public class GH_Brep : GH_GeometricGoo<Brep>
    {
        public GH_Brep() { }
        public GH_Brep(Brep value) : base(value) { }
        public override bool IsValid { get { return m_value != null && m_value.IsValid; } }
        public override string TypeName { get { return "Brep"; } }
        public override IGH_Goo Duplicate() { return new GH_Brep(m_value == null ? null : m_value.DuplicateBrep()); }
        public override BoundingBox Boundingbox { get { return m_value == null ? BoundingBox.Empty : m_value.GetBoundingBox(true); } }

        public override bool CastFrom(object source)
        {
            switch (source)
            {
                case GH_Brep b: m_value = b.Value; return true;
                case Brep b2: m_value = b2; return true;
                case GH_Surface s: m_value = s.Value; return true;
                case Extrusion e: m_value = e.ToBrep(); return true;
                case Surface s2: m_value = s2.ToBrep(); return true;
                case GH_Box bx: m_value = bx.Value.ToBrep(); return true;
                case Box bx2: m_value = bx2.ToBrep(); return true;
            }
            return false;
        }

        public override bool CastTo<Q>(ref Q target)
        {
            if (typeof(Q) == typeof(GH_Surface) && m_value != null && m_value.Faces.Count == 1) return Give(new GH_Surface(m_value), ref target);
            return base.CastTo(ref target);
        }
    }

    /// <summary>
    /// Without a CastFrom override only a Mesh or another GH_Mesh is accepted, through the base
    /// CastFrom; Grasshopper's mesh goo also meshes breps and surfaces that are cast into it.
    /// </summary>
    public class GH_Mesh : GH_GeometricGoo<Mesh>
    {
        public GH_Mesh() { }
        public GH_Mesh(Mesh value) : base(value) { }
        public override bool IsValid { get { return m_value != null && m_value.IsValid; } }
        public override string TypeName { get { return "Mesh"; } }
        public override IGH_Goo Duplicate() { return new GH_Mesh(m_value == null ? null : (Mesh)m_value.Duplicate()); }
        public override BoundingBox Boundingbox { get { return m_value == null ? BoundingBox.Empty : m_value.GetBoundingBox(true); } }
    }
}
