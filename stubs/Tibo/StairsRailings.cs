// Stand-in for the BIM kernel's stairs and railings (the kernel is not rebuilt).
// A stair's solid is one block a step: its steps follow its path, one tread apart, each a riser
// higher than the last, as wide as the stair, deep down to the stair's slab (a slab as thick as
// the stair's start and end slab thicknesses, read between the two). A size the stair does not set
// is its style's (the slab thickness, from the style's first slab) or the kernel's default.
// A railing's solid is its parts': its style's rails (a profile swept along the path at their
// height), posts (a profile at each corner of the path, as high as the railing) and balusters (a
// profile spaced along the path). A railing with no style takes the kernel's default railing
// style: a round rail on top, square posts and square balusters. A part's profile is a profile
// object whose closed outline lies in the world XY plane, centred on the origin ("Outline").
// Only what shapes these solids is read; the other values are kept as given.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static class Stairs
    {
        public const double DefaultHeight = 3.0;
        public const double DefaultWidth = 1.0;
        /// <summary>The highest riser: a stair that does not set its step count has as few steps
        /// as keep its risers this high or lower.</summary>
        public const double DefaultRiser = 0.18;
        public const double DefaultSlabThickness = 0.15;

        /// <summary>Sets up a stair: its alignment and each size given; a size of zero or less
        /// leaves the stair on its style's or the kernel's.</summary>
        public static ErrorStatus Configure(DbObject stair, VaDbStair.Alignment alignment, double height, double width, int stepCount, double tread, double startSlabThickness, double endSlabThickness)
        {
            if (stair == null)
                return ErrorStatus.eNullPtr;
            stair.Set("Alignment", alignment);
            if (height > 0)
                stair.Set("Height", height);
            if (width > 0)
                stair.Set("Width", width);
            if (stepCount > 0)
                stair.Set("StepCount", stepCount);
            if (tread > 0)
                stair.Set("Tread", tread);
            if (startSlabThickness > 0)
                stair.Set("StartSlabThickness", startSlabThickness);
            if (endSlabThickness > 0)
                stair.Set("EndSlabThickness", endSlabThickness);
            return ErrorStatus.eOk;
        }

        public static double Height(DbObject stair) { return stair.Positive("Height", DefaultHeight); }

        public static double Width(DbObject stair) { return stair.Positive("Width", DefaultWidth); }

        public static int StepCount(DbObject stair)
        {
            int count = stair.Get("StepCount", 0);
            return count > 0 ? count : Math.Max(1, (int)Math.Ceiling(Height(stair) / DefaultRiser - 1e-9));
        }

        /// <summary>The stair's own tread, else its path shared out between its steps.</summary>
        public static double Tread(DbObject stair)
        {
            Curve path = stair.Get<Curve>("PathCurve");
            return stair.Positive("Tread", path == null ? 0.0 : Shapes.Polyline(path).Length / StepCount(stair));
        }

        public static double Riser(DbObject stair) { return Height(stair) / StepCount(stair); }

        /// <summary>The slab thickness at the stair's start or end: its own, else its style's
        /// first slab's, else the default.</summary>
        public static double SlabThickness(DbObject stair, bool end)
        {
            double thickness = 0;
            foreach (DbObject slab in DbObject.SubObjects(stair.Referenced("Style"), "VaDbStairSlab"))
            {
                thickness = slab.Get("Thickness", 0.0);
                break;
            }
            return stair.Positive(end ? "EndSlabThickness" : "StartSlabThickness", thickness > 0 ? thickness : DefaultSlabThickness);
        }

        /// <summary>How far the stair's sides lie to the left of its path (looking along it): the
        /// path is its left side, its axis or its right side.</summary>
        public static void Sides(DbObject stair, out double left, out double right)
        {
            Shapes.Faces((int)stair.Get("Alignment", VaDbStair.Alignment.kCenter), Width(stair), 0, out left, out right);
        }

        [ShapeOf("VaDbStair")]
        static List<GeometryBase> Shape(DbObject stair)
        {
            var solids = new List<GeometryBase>();
            Curve path = stair.Get<Curve>("PathCurve");
            if (path == null)
                return solids;
            Polyline polyline = Shapes.Polyline(path);
            int count = StepCount(stair);
            double tread = Tread(stair), riser = Riser(stair), left, right;
            double start = SlabThickness(stair, false), end = SlabThickness(stair, true);
            Sides(stair, out left, out right);
            for (int i = 0; i < count; i++)
            {
                double slab = count == 1 ? start : start + (end - start) * i / (count - 1);
                double top = (i + 1) * riser, bottom = Math.Max(0.0, top - riser - slab);
                Brep step = Shapes.SweepPath(new PolylineCurve(Railings.Along(polyline, i * tread, (i + 1) * tread)), left, right, bottom, top - bottom);
                if (step != null)
                    solids.Add(step);
            }
            return solids;
        }

        [PropertyOf("VaDbStair")]
        static object Property(DbObject stair, string name)
        {
            Curve path = stair.Get<Curve>("PathCurve");
            switch (name)
            {
                case "height": return Height(stair);
                case "width": return Width(stair);
                case "stepcount": return StepCount(stair);
                case "tread": return Tread(stair);
                case "riser": return Riser(stair);
                case "length": return path == null ? 0.0 : Shapes.Length(path);
            }
            return null;
        }
    }

    public static class Railings
    {
        public const double DefaultHeight = 0.9;

        // The codes of the parts' values, as the plug-in's components document them.
        public const int Exterior = 0, Center = 1, Interior = 2;
        public const int Top = 0, Bottom = 2;
        public const int Start = 0, Middle = 1, End = 2, Justify = 3;

        /// <summary>The values a new part of the class starts with.</summary>
        static readonly Dictionary<string, Dictionary<string, object>> s_partDefaults = new Dictionary<string, Dictionary<string, object>>
        {
            ["VaDbRailingRail"] = new Dictionary<string, object>
            {
                ["HorizontalAlignment"] = Center, ["HorizontalOffset"] = 0.0, ["VerticalAlignment"] = Top, ["VerticalOffset"] = 0.0,
                ["Orientation"] = 0, ["EndStyle"] = 0, ["EndMargin"] = 0.0, ["PlanarJoint"] = 2, ["NonPlanarJoint"] = 2, ["ProfileRotation"] = 0.0,
            },
            ["VaDbRailingPost"] = new Dictionary<string, object>
            {
                ["HorizontalAlignment"] = Center, ["HorizontalOffset"] = 0.0, ["EndMargin"] = 0.0, ["ProfileRotation"] = 0.0,
            },
            ["VaDbRailingBaluster"] = new Dictionary<string, object>
            {
                ["HorizontalAlignment"] = Center, ["HorizontalOffset"] = 0.0, ["PathDistance"] = 0.12, ["PathAlignment"] = Justify, ["PathMargin"] = 0.0,
                ["MarginTop"] = 0.0, ["MarginBottom"] = 0.0, ["ProfileRotation"] = 0.0,
            },
        };

        static List<DbObject> s_defaultParts;

        /// <summary>A new part (a rail, a post or a baluster) of no owner, with the kernel's
        /// defaults and the profile, which must be a profile object.</summary>
        public static ErrorStatus AddPart(Database database, string className, string name, TbDbObjectId profileId, out DbObject part)
        {
            part = null;
            if (profileId.IsNull)
                return ErrorStatus.eNullObjectId;
            DbObject profile = DbObject.From(profileId);
            if (profile == null)
                return ErrorStatus.eKeyNotFound;
            if (profile.Erased)
                return ErrorStatus.eWasErased;
            if (!profile.IsA("VaDbProfile"))
                return ErrorStatus.eWrongObjectType;
            part = database.Add(className, null, name);
            foreach (var pair in s_partDefaults[className])
                part.Set(pair.Key, pair.Value);
            part.Set("Profile", profileId);
            return ErrorStatus.eOk;
        }

        /// <summary>Sets up a railing: its alignment, offset and, when above zero, its height.</summary>
        public static ErrorStatus Configure(DbObject railing, VaDbRailing.Alignment alignment, double alignmentOffset, double height)
        {
            if (railing == null)
                return ErrorStatus.eNullPtr;
            railing.Set("Alignment", alignment).Set("AlignmentOffset", alignmentOffset);
            if (height > 0)
                railing.Set("Height", height);
            return ErrorStatus.eOk;
        }

        public static double Height(DbObject railing)
        {
            return railing.Positive("Height", DefaultHeight);
        }

        /// <summary>The rails, posts and balusters of a style, in order; the default style's when
        /// there is no style.</summary>
        public static List<DbObject> Parts(DbObject style)
        {
            if (style == null)
                return DefaultParts();
            return DbObject.SubObjects(style, "VaDbRailingRail", "VaDbRailingPost", "VaDbRailingBaluster");
        }

        /// <summary>The default style's parts, objects of no database: a rail 0.05 round (a polygon
        /// of 72 sides) on top, posts 0.05 square and balusters 0.02 square, 0.05 clear of the top
        /// and the bottom.</summary>
        static List<DbObject> DefaultParts()
        {
            if (s_defaultParts != null)
                return s_defaultParts;
            var parts = new List<DbObject>();
            Func<string, Curve, DbObject> part = (className, outline) =>
            {
                var profile = new DbObject(RxClass.Get("VaDbProfile")).Set("Outline", outline);
                var made = new DbObject(RxClass.Get(className)) { Name = className.Substring("VaDbRailing".Length) };
                foreach (var pair in s_partDefaults[className])
                    made.Set(pair.Key, pair.Value);
                return made.Set("Profile", profile.Id);
            };
            parts.Add(part("VaDbRailingRail", new PolylineCurve(Shapes.Polyline(new ArcCurve(new Circle(Plane.WorldXY, 0.025))))));
            parts.Add(part("VaDbRailingPost", Square(0.05)));
            parts.Add(part("VaDbRailingBaluster", Square(0.02)).Set("MarginTop", 0.05).Set("MarginBottom", 0.05));
            s_defaultParts = parts;
            return parts;
        }

        static Curve Square(double side)
        {
            return new Rectangle3d(Plane.WorldXY, new Interval(-side / 2, side / 2), new Interval(-side / 2, side / 2)).ToNurbsCurve();
        }

        /// <summary>The part's profile outline, turned by its profile rotation; null when it has
        /// none.</summary>
        public static Curve Outline(DbObject part)
        {
            DbObject profile = DbObject.From(part.Get("Profile", TbDbObjectId.Null));
            Curve outline = profile == null ? null : profile.Get<Curve>("Outline");
            if (outline == null)
                return null;
            outline = outline.DuplicateCurve();
            outline.Transform(Transform.Rotation(part.Get("ProfileRotation", 0.0), Vector3d.ZAxis, Point3d.Origin));
            return outline;
        }

        /// <summary>The points of the polyline from one distance along it to another; distances
        /// beyond its ends go on along its end segments.</summary>
        public static Polyline Along(Polyline polyline, double from, double to)
        {
            var part = new Polyline { At(polyline, from) };
            double walked = 0;
            for (int i = 1; i < polyline.Count; i++)
            {
                walked += polyline[i].DistanceTo(polyline[i - 1]);
                if (walked > from && walked < to && i < polyline.Count - 1)
                    part.Add(polyline[i]);
            }
            part.Add(At(polyline, to));
            return part;
        }

        static Point3d At(Polyline polyline, double distance)
        {
            for (int i = 1; i < polyline.Count; i++)
            {
                double length = polyline[i].DistanceTo(polyline[i - 1]);
                if (distance <= length || i == polyline.Count - 1)
                {
                    Vector3d direction = polyline[i] - polyline[i - 1];
                    return length <= 0 ? polyline[i - 1] : polyline[i - 1] + direction * (distance / length);
                }
                distance -= length;
            }
            return polyline[0];
        }

        /// <summary>A profile outline placed on a plane.</summary>
        static Curve Place(Curve outline, Plane plane)
        {
            Curve placed = outline.DuplicateCurve();
            placed.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            return placed;
        }

        /// <summary>How far the part's axis lies to the left of the railing's path: the railing's
        /// axis (its exterior side is its left) moved by the part's alignment and offset in the
        /// railing's width, the width of its widest part.</summary>
        static double Offset(DbObject railing, DbObject part, double width)
        {
            double axis = railing.Get("AlignmentOffset", 0.0);
            switch (railing.Get("Alignment", VaDbRailing.Alignment.kCenter))
            {
                case VaDbRailing.Alignment.kExterior:
                    axis -= width / 2;
                    break;
                case VaDbRailing.Alignment.kInterior:
                    axis += width / 2;
                    break;
            }
            double own = Width(part), side = (width - own) / 2;
            switch (part.Get("HorizontalAlignment", Center))
            {
                case Exterior:
                    axis += side;
                    break;
                case Interior:
                    axis -= side;
                    break;
            }
            return axis + part.Get("HorizontalOffset", 0.0);
        }

        static double Width(DbObject part)
        {
            Curve outline = Outline(part);
            return outline == null ? 0.0 : outline.GetBoundingBox(true).Diagonal.X;
        }

        /// <summary>The distances along a path of the given length at which the baluster stands.</summary>
        public static List<double> BalusterStations(DbObject baluster, double length)
        {
            var stations = new List<double>();
            double distance = baluster.Get("PathDistance", 0.0), margin = baluster.Get("PathMargin", 0.0), span = length - 2 * margin;
            if (distance <= 0 || span < 0)
                return stations;
            int count = (int)Math.Floor(span / distance + 1e-9) + 1;
            switch (baluster.Get("PathAlignment", Justify))
            {
                case Start:
                    for (int i = 0; i < count; i++)
                        stations.Add(margin + i * distance);
                    break;
                case End:
                    for (int i = 0; i < count; i++)
                        stations.Add(length - margin - i * distance);
                    stations.Reverse();
                    break;
                case Middle:
                    for (int i = 0; i < count; i++)
                        stations.Add(margin + (span - (count - 1) * distance) / 2 + i * distance);
                    break;
                default:
                    count = (int)Math.Ceiling(span / distance - 1e-9) + 1;
                    for (int i = 0; i < count; i++)
                        stations.Add(count == 1 ? margin + span / 2 : margin + span * i / (count - 1));
                    break;
            }
            return stations;
        }

        [ShapeOf("VaDbRailing")]
        static List<GeometryBase> Shape(DbObject railing)
        {
            var solids = new List<GeometryBase>();
            Curve path = railing.Get<Curve>("PathCurve");
            if (path == null)
                return solids;
            Polyline polyline = Shapes.Polyline(path);
            List<DbObject> parts = Parts(railing.Referenced("Style"));
            double height = Height(railing), width = 0;
            foreach (DbObject part in parts)
                width = Math.Max(width, Width(part));
            foreach (DbObject part in parts)
            {
                Curve outline = Outline(part);
                if (outline == null)
                    continue;
                Polyline line = Shapes.OffsetLeft(polyline, Offset(railing, part, width));
                double length = line.Length;
                if (part.IsA("VaDbRailingRail"))
                {
                    double margin = part.Get("EndMargin", 0.0), size = outline.GetBoundingBox(true).Diagonal.Y;
                    int vertical = part.Get("VerticalAlignment", Top);
                    double center = (vertical == Top ? height - size / 2 : vertical == Bottom ? size / 2 : height / 2) + part.Get("VerticalOffset", 0.0);
                    if (length - 2 * margin <= 0)
                        continue;
                    Polyline rail = Along(line, margin, length - margin);
                    for (int i = 1; i < rail.Count; i++)
                    {
                        Vector3d direction = rail[i] - rail[i - 1];
                        Vector3d across = Shapes.LeftNormal(direction);
                        if (!direction.Unitize() || !across.IsValid || across.IsZero)
                            continue;
                        Vector3d up = Vector3d.CrossProduct(direction, across);
                        Shapes.AddSolid(solids, Place(outline, new Plane(rail[i - 1] + Vector3d.ZAxis * center, across, up)), rail[i] - rail[i - 1]);
                    }
                }
                else
                {
                    var stations = new List<double>();
                    double bottom = 0, top = height;
                    if (part.IsA("VaDbRailingPost"))
                    {
                        double margin = part.Get("EndMargin", 0.0), walked = 0;
                        stations.Add(margin);
                        for (int i = 1; i < line.Count - 1; i++)
                            stations.Add(walked += line[i].DistanceTo(line[i - 1]));
                        stations.Add(length - margin);
                    }
                    else
                    {
                        stations = BalusterStations(part, length);
                        bottom = part.Get("MarginBottom", 0.0);
                        top = height - part.Get("MarginTop", 0.0);
                    }
                    foreach (double station in stations)
                    {
                        Polyline at = Along(line, station, station + 1e-6 * Math.Max(1.0, length));
                        Vector3d direction = at[at.Count - 1] - at[0];
                        direction.Z = 0;
                        Vector3d across = Shapes.LeftNormal(direction);
                        if (!direction.Unitize() || top <= bottom)
                            continue;
                        Shapes.AddSolid(solids, Place(outline, new Plane(at[0] + Vector3d.ZAxis * bottom, across, direction)), Vector3d.ZAxis * (top - bottom));
                    }
                }
            }
            return solids;
        }

        [PropertyOf("VaDbRailing")]
        static object Property(DbObject railing, string name)
        {
            Curve path = railing.Get<Curve>("PathCurve");
            switch (name)
            {
                case "height": return Height(railing);
                case "length": return path == null ? 0.0 : Shapes.Length(path);
            }
            return null;
        }
    }

    public static unsafe partial class Kernel
    {
        /// <summary>The id of the application root the kernel runs under: the kernel stands in for
        /// the one the plug-in is made for (VA_Base.VARCH_Root).</summary>
        public static Guid RootGuid { get; set; } = new Guid("{3C1F7B52-8E0A-4D69-B2C4-5A7E9D1F0B38}");
    }
}
