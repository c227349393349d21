// Stand-in for the BIM kernel's profiles (the kernel is not rebuilt): a profile is an object of one
// of the classes under VaDbProfile that keeps its sizes under the names of the kernel's profile
// sizes (Width, Height, WallThickness, OverallWidth, ...) and its outline: a closed planar curve in
// the world XY plane, centred on the origin, under "Outline", with the curves of its holes under
// "Voids". The outline is made again from the sizes whenever a size changes. It is made of straight
// and circular segments only: fillet and edge radii and slopes are kept but left out of it.
// A custom profile keeps the curve and the closed voids it is given, moved onto that plane.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Rhino.Geometry;

namespace Tibo
{
    public static class Profiles
    {
        /// <summary>The sizes of each profile class, in order.</summary>
        public static readonly Dictionary<string, string[]> SizeNames = new Dictionary<string, string[]>
        {
            ["VaDbProfileRectangular"] = new[] { "Width", "Height" },
            ["VaDbProfileRectangularHollow"] = new[] { "Width", "Height", "OuterFilletRadius", "WallThickness", "InnerFilletRadius" },
            ["VaDbProfileCircular"] = new[] { "Radius" },
            ["VaDbProfileCircularHollow"] = new[] { "Radius", "WallThickness" },
            ["VaDbProfileIShape"] = new[] { "OverallWidth", "OverallDepth", "WebThickness", "FlangeThickness", "FilletRadius", "FlangeEdgeRadius", "FlangeSlope" },
            ["VaDbProfileLShape"] = new[] { "Depth", "Width", "Thickness", "FilletRadius", "EdgeRadius", "LegSlope" },
            ["VaDbProfileTShape"] = new[] { "Depth", "FlangeWidth", "WebThickness", "FlangeThickness", "FilletRadius", "FlangeEdgeRadius", "WebEdgeRadius", "WebSlope", "FlangeSlope" },
            ["VaDbProfileUShape"] = new[] { "Depth", "FlangeWidth", "WebThickness", "FlangeThickness", "FilletRadius", "EdgeRadius", "FlangeSlope" },
            ["VaDbProfile90Arc"] = new[] { "Width", "Height", "ArcHeight" },
            ["VaDbProfileGothic"] = new[] { "Width", "Height", "ArcHeight", "ArcRadius" },
            ["VaDbProfileRomanic"] = new[] { "Width", "Height", "ArcHeight" },
        };

        static readonly ConditionalWeakTable<Database, object> s_watched = new ConditionalWeakTable<Database, object>();

        /// <summary>Makes a profile of a sized class with the sizes in the class's order; sizes that
        /// give no outline (a missing or negative size, a hole or web that does not fit) are refused
        /// and no profile is made.</summary>
        public static ErrorStatus Make(Database database, RxClass cls, string name, double[] sizes, out DbObject profile)
        {
            profile = null;
            string[] names;
            if (cls == null || !SizeNames.TryGetValue(cls.Name, out names))
                return ErrorStatus.eWrongObjectType;
            if (sizes == null || sizes.Length != names.Length)
                return ErrorStatus.eInvalidInput;
            Watch(database);
            DbObject made = database.Add(cls, null, name);
            for (int i = 0; i < names.Length; i++)
                made.Values[names[i]] = sizes[i];
            if (!Update(made))
            {
                made.Erased = true;
                return ErrorStatus.eInvalidInput;
            }
            profile = made;
            return ErrorStatus.eOk;
        }

        /// <summary>Makes a custom profile of a closed planar curve and the closed planar curves of
        /// its holes (other curves are no holes), moved together so that the curve lies in the world
        /// XY plane centred on the origin.</summary>
        public static ErrorStatus MakeCustom(Database database, string name, Curve curve, IEnumerable<Curve> voids, out DbObject profile)
        {
            profile = null;
            Plane plane;
            if (curve == null || !curve.IsValid || !curve.IsClosed || !curve.TryGetPlane(out plane))
                return ErrorStatus.eInvalidInput;
            Transform move = Math.Abs(Math.Abs(plane.ZAxis.Z) - 1) < 1e-9 ? Transform.Translation(0, 0, -plane.Origin.Z) : Transform.PlaneToPlane(plane, Plane.WorldXY);
            Curve outline = curve.DuplicateCurve();
            outline.Transform(move);
            Point3d centre = outline.GetBoundingBox(true).Center;
            move = Transform.Translation(-centre.X, -centre.Y, 0) * move;
            outline.Transform(Transform.Translation(-centre.X, -centre.Y, 0));
            var holes = new List<Curve>();
            if (voids != null)
            {
                foreach (Curve hole in voids)
                {
                    if (hole == null || !hole.IsValid || !hole.IsClosed || !hole.IsPlanar())
                        continue;
                    Curve moved = hole.DuplicateCurve();
                    moved.Transform(move);
                    holes.Add(moved);
                }
            }
            profile = database.Add("VaDbProfileCustom", null, name);
            profile.Values["Outline"] = outline;
            profile.Values["Voids"] = holes;
            return ErrorStatus.eOk;
        }

        /// <summary>A copy of the profile's outline; null when it has none.</summary>
        public static Curve Outline(DbObject profile)
        {
            Curve outline = profile == null ? null : profile.Get<Curve>("Outline");
            return outline == null ? null : outline.DuplicateCurve();
        }

        /// <summary>Copies of the curves of the profile's holes.</summary>
        public static List<Curve> Voids(DbObject profile)
        {
            var copies = new List<Curve>();
            List<Curve> voids = profile == null ? null : profile.Get<List<Curve>>("Voids");
            if (voids != null)
                foreach (Curve hole in voids)
                    copies.Add(hole.DuplicateCurve());
            return copies;
        }

        /// <summary>Makes the outline and holes of a sized profile again from its sizes; false, and
        /// no outline, when the sizes give none.</summary>
        public static bool Update(DbObject profile)
        {
            string[] names;
            if (profile.Class == null || !SizeNames.TryGetValue(profile.Class.Name, out names))
                return false;
            var s = new double[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                s[i] = profile.Get(names[i], double.NaN);
                if (!(s[i] >= 0))
                    s[i] = double.NaN;
            }
            var voids = new List<Curve>();
            Curve outline = Build(profile.Class.Name, s, voids);
            if (outline == null)
            {
                profile.Values.Remove("Outline");
                profile.Values.Remove("Voids");
                return false;
            }
            Point3d centre = outline.GetBoundingBox(true).Center;
            Transform move = Transform.Translation(-centre.X, -centre.Y, 0);
            outline.Transform(move);
            foreach (Curve hole in voids)
                hole.Transform(move);
            profile.Values["Outline"] = outline;
            profile.Values["Voids"] = voids;
            return true;
        }

        /// <summary>Keeps the outline of each of the database's profiles that has sizes up to date with them.</summary>
        static void Watch(Database database)
        {
            lock (s_watched)
            {
                object watched;
                if (s_watched.TryGetValue(database, out watched))
                    return;
                s_watched.Add(database, database);
            }
            database.ObjectChanged += (obj, change) =>
            {
                string[] names;
                if (change == ObjectChange.Modified && obj.Class != null && SizeNames.TryGetValue(obj.Class.Name, out names) && System.Array.Exists(names, obj.Has))
                    Update(obj);
            };
        }

        /// <summary>The outline of a class for the sizes (NaN for a missing or negative one), with
        /// its holes added to the list; null when the sizes give none.</summary>
        static Curve Build(string className, double[] s, List<Curve> voids)
        {
            switch (className)
            {
                case "VaDbProfileRectangular":
                    return s[0] > 0 && s[1] > 0 ? Polygon(0, 0, s[0], 0, s[0], s[1], 0, s[1]) : null;
                case "VaDbProfileRectangularHollow":
                {
                    double w = s[0], h = s[1], t = s[3];
                    if (!(t > 0 && 2 * t < w && 2 * t < h) || double.IsNaN(s[2]) || double.IsNaN(s[4]))
                        return null;
                    voids.Add(Polygon(t, t, t, h - t, w - t, h - t, w - t, t));
                    return Polygon(0, 0, w, 0, w, h, 0, h);
                }
                case "VaDbProfileCircular":
                    return s[0] > 0 ? new ArcCurve(new Circle(s[0])) : null;
                case "VaDbProfileCircularHollow":
                {
                    double r = s[0], t = s[1];
                    if (!(t > 0 && t < r))
                        return null;
                    Curve hole = new ArcCurve(new Circle(r - t));
                    hole.Reverse();
                    voids.Add(hole);
                    return new ArcCurve(new Circle(r));
                }
                case "VaDbProfileIShape":
                {
                    double b = s[0], d = s[1], tw = s[2], tf = s[3];
                    if (!(tw > 0 && tf > 0 && tw < b && 2 * tf < d) || Missing(s, 4))
                        return null;
                    double l = (b - tw) / 2, r = (b + tw) / 2;
                    return Polygon(0, 0, b, 0, b, tf, r, tf, r, d - tf, b, d - tf, b, d, 0, d, 0, d - tf, l, d - tf, l, tf, 0, tf);
                }
                case "VaDbProfileLShape":
                {
                    double d = s[0], w = s[1], t = s[2];
                    if (!(t > 0 && t < w && t < d) || Missing(s, 3))
                        return null;
                    return Polygon(0, 0, w, 0, w, t, t, t, t, d, 0, d);
                }
                case "VaDbProfileTShape":
                {
                    double d = s[0], b = s[1], tw = s[2], tf = s[3];
                    if (!(tw > 0 && tf > 0 && tw < b && tf < d) || Missing(s, 4))
                        return null;
                    double l = (b - tw) / 2, r = (b + tw) / 2;
                    return Polygon(l, 0, r, 0, r, d - tf, b, d - tf, b, d, 0, d, 0, d - tf, l, d - tf);
                }
                case "VaDbProfileUShape":
                {
                    double d = s[0], b = s[1], tw = s[2], tf = s[3];
                    if (!(tw > 0 && tf > 0 && tw < b && 2 * tf < d) || Missing(s, 4))
                        return null;
                    return Polygon(0, 0, b, 0, b, tf, tw, tf, tw, d - tf, b, d - tf, b, d, 0, d);
                }
                case "VaDbProfile90Arc":
                {
                    // The left side is the full height; the top falls by the arc height to the right
                    // side along an arc that is level at the left (a quarter circle when the arc height
                    // is the width).
                    double w = s[0], h = s[1], a = s[2];
                    if (!(w > 0 && a < h))
                        return null;
                    Point3d start = new Point3d(w, h - a, 0), end = new Point3d(0, h, 0);
                    Curve top = new LineCurve(start, end);
                    if (a > 0)
                    {
                        double radius = (w * w + a * a) / (2 * a);
                        Vector3d middle = (start - new Point3d(0, h - radius, 0)) + (end - new Point3d(0, h - radius, 0));
                        middle.Unitize();
                        top = new ArcCurve(new Arc(start, new Point3d(0, h - radius, 0) + middle * radius, end));
                    }
                    return Arch(w, top);
                }
                case "VaDbProfileRomanic":
                {
                    // A round arch: the arc from the right side up to the top's middle and down to the
                    // left side (a half circle when the arc height is half the width).
                    double w = s[0], h = s[1], a = s[2];
                    if (!(w > 0 && a < h))
                        return null;
                    Point3d start = new Point3d(w, h - a, 0), end = new Point3d(0, h - a, 0);
                    Curve top = a > 0 ? (Curve)new ArcCurve(new Arc(start, new Point3d(w / 2, h, 0), end)) : new LineCurve(start, end);
                    return Arch(w, top);
                }
                case "VaDbProfileGothic":
                {
                    // A pointed arch: two arcs of the arc radius, from each side up to the top's middle.
                    double w = s[0], h = s[1], a = s[2], radius = s[3];
                    if (!(w > 0 && a < h) || double.IsNaN(radius))
                        return null;
                    var top = new List<Curve>();
                    Point3d right = new Point3d(w, h - a, 0), apex = new Point3d(w / 2, h, 0), left = new Point3d(0, h - a, 0);
                    if (a > 0)
                    {
                        double half = right.DistanceTo(apex) / 2;
                        if (radius < half)
                            return null;
                        double sagitta = radius - Math.Sqrt(radius * radius - half * half);
                        Vector3d outward = new Vector3d(a, w / 2, 0);
                        outward.Unitize();
                        top.Add(new ArcCurve(new Arc(right, (right + apex) / 2 + outward * sagitta, apex)));
                        outward.X = -outward.X;
                        top.Add(new ArcCurve(new Arc(apex, (apex + left) / 2 + outward * sagitta, left)));
                    }
                    else
                    {
                        top.Add(new LineCurve(right, left));
                    }
                    return Arch(w, top.ToArray());
                }
            }
            return null;
        }

        static bool Missing(double[] s, int from)
        {
            for (int i = from; i < s.Length; i++)
                if (double.IsNaN(s[i]))
                    return true;
            return false;
        }

        /// <summary>The closed polygon through the points given as x, y pairs.</summary>
        static Curve Polygon(params double[] xy)
        {
            var polyline = new Polyline();
            for (int i = 0; i + 1 < xy.Length; i += 2)
                polyline.Add(xy[i], xy[i + 1], 0);
            polyline.Add(polyline[0]);
            return new PolylineCurve(polyline);
        }

        /// <summary>The closed outline of an opening: along the bottom, up the right side to the
        /// top's start, the pieces of the top (from the right side to the left), and down the left
        /// side.</summary>
        static Curve Arch(double width, params Curve[] top)
        {
            var outline = new PolyCurve();
            Point3d start = top[0].PointAtStart, end = top[top.Length - 1].PointAtEnd;
            outline.Append(new Line(new Point3d(0, 0, 0), new Point3d(width, 0, 0)));
            if (start.Y > 0)
                outline.Append(new Line(new Point3d(width, 0, 0), start));
            foreach (Curve piece in top)
                outline.Append(piece);
            if (end.Y > 0)
                outline.Append(new Line(end, new Point3d(0, 0, 0)));
            return outline;
        }

        [PropertyOf("VaDbProfile")]
        static object Property(DbObject profile, string name)
        {
            Curve outline = profile.Get<Curve>("Outline");
            if (outline == null)
                return null;
            BoundingBox box = outline.GetBoundingBox(true);
            switch (name)
            {
                case "width": return box.Max.X - box.Min.X;
                case "height": return box.Max.Y - box.Min.Y;
            }
            return null;
        }
    }
}
