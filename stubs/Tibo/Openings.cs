// Stand-in for the BIM kernel's openings and doors (the kernel is not rebuilt): an opening is
// inserted in its host at a point, which is taken to the host's path in plan; its plane has its
// origin there, its X axis along the path and its Y axis to the path's left (the interior side).
// Its solid is its outline (the profile's, else its style's, else a default rectangle) placed
// in that plane by its horizontal and vertical alignments and elevation, and swept across the
// host: through the style's frame depth when it has one, else through the host's thickness,
// from the interior face, the middle or the exterior face, moved along the Y axis by the
// alignment offset. Nothing is cut out of the host.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static unsafe class Openings
    {
        /// <summary>The depth of an opening that has no host, or whose host has no thickness.</summary>
        public const double DefaultDepth = 0.2;
        public const double DefaultDoorWidth = 0.9;
        public const double DefaultDoorHeight = 2.1;
        public const double DefaultOpeningWidth = 1.0;
        public const double DefaultOpeningHeight = 1.0;

        /// <summary>Inserts the opening in the host (none when the id is null) at the point: keeps
        /// the host and the plane. The host must be a live host.</summary>
        public static ErrorStatus Insert(void* opening, TbDbObjectId hostId, Point3d point)
        {
            DbObject target = Kernel.Object(opening);
            if (target == null)
                return ErrorStatus.eNullPtr;
            if (!point.IsValid)
                return ErrorStatus.eInvalidInput;
            DbObject host = DbObject.From(hostId);
            if (!hostId.IsNull)
            {
                if (host == null)
                    return ErrorStatus.eKeyNotFound;
                if (host.Erased)
                    return ErrorStatus.eWasErased;
                if (!host.IsA("VaDbHost"))
                    return ErrorStatus.eWrongObjectType;
            }
            target.Set("Host", hostId).Set("Plane", PlaneAt(host, point));
            return ErrorStatus.eOk;
        }

        /// <summary>The plane of an opening inserted in the host at the point: on the host's path in
        /// plan, at the point's height, along the path; the world's axes where there is no path.</summary>
        public static Plane PlaneAt(DbObject host, Point3d point)
        {
            Curve path = host == null ? null : host.Get<Curve>("PathCurve");
            if (path == null)
                return new Plane(point, Vector3d.XAxis, Vector3d.YAxis);
            Point3d onPath;
            Vector3d along;
            Polyline polyline;
            if (path.IsLinear() || path.TryGetPolyline(out polyline))
            {
                ClosestOnPolyline(Shapes.Polyline(path), point, out onPath, out along);
            }
            else
            {
                double t = Shapes.ClosestParameter(path, new Point3d(point.X, point.Y, path.PointAtStart.Z));
                onPath = path.PointAt(t);
                along = path.TangentAt(t);
            }
            along.Z = 0;
            if (!along.Unitize())
                along = Vector3d.XAxis;
            return new Plane(new Point3d(onPath.X, onPath.Y, point.Z), along, Vector3d.CrossProduct(Vector3d.ZAxis, along));
        }

        /// <summary>The point of the polyline closest to the point in plan, and the direction of its
        /// segment there.</summary>
        static void ClosestOnPolyline(Polyline polyline, Point3d point, out Point3d closest, out Vector3d direction)
        {
            closest = polyline[0];
            direction = polyline.Count > 1 ? polyline[1] - polyline[0] : Vector3d.XAxis;
            double best = double.MaxValue;
            for (int i = 0; i + 1 < polyline.Count; i++)
            {
                Point3d a = polyline[i], b = polyline[i + 1];
                var segment = new Vector3d(b.X - a.X, b.Y - a.Y, 0);
                double length2 = segment.SquareLength;
                double t = length2 > 0 ? ((point.X - a.X) * segment.X + (point.Y - a.Y) * segment.Y) / length2 : 0;
                t = Math.Max(0, Math.Min(1, t));
                Point3d at = a + (b - a) * t;
                double distance = (point.X - at.X) * (point.X - at.X) + (point.Y - at.Y) * (point.Y - at.Y);
                if (distance < best)
                {
                    best = distance;
                    closest = at;
                    direction = b - a;
                }
            }
        }

        /// <summary>The outline of the profile of this id, in the world XY plane; null when the id is
        /// no profile (a null id, or the default block that stands for the style's own).</summary>
        public static Curve ProfileOutline(TbDbObjectId profileId)
        {
            DbObject profile = DbObject.From(profileId);
            return profile == null || profile.Erased ? null : profile.Get<Curve>("Outline");
        }

        /// <summary>The opening's outline in the world XY plane, centred on the origin: its own
        /// profile's, else its style's, else a default rectangle of its class.</summary>
        public static Curve Outline(DbObject opening)
        {
            bool door = opening.IsA("VaDbDoor");
            return Outline(opening, door ? DefaultDoorWidth : DefaultOpeningWidth, door ? DefaultDoorHeight : DefaultOpeningHeight);
        }

        /// <summary>The outline of an opening (a door, a window, ...) in the world XY plane, centred
        /// on the origin: its own profile's, else its style's, else a rectangle of the width and
        /// height.</summary>
        public static Curve Outline(DbObject opening, double width, double height)
        {
            Curve outline = ProfileOutline(opening.Get("Profile", TbDbObjectId.Null));
            DbObject style = opening.Referenced("Style");
            if (outline == null && style != null)
                outline = ProfileOutline(style.Get("Profile", TbDbObjectId.Null));
            if (outline != null)
                return outline.DuplicateCurve();
            return new Rectangle3d(Plane.WorldXY, new Interval(-width / 2, width / 2), new Interval(-height / 2, height / 2)).ToNurbsCurve();
        }

        /// <summary>Where the opening lies across its host, along its plane's Y axis: from back to
        /// front.</summary>
        public static void Depth(DbObject opening, out double back, out double front)
        {
            DbObject host = opening.Referenced("Host");
            double left, right;
            if (host != null && host.IsA("VaDbWall"))
            {
                Walls.Faces(host, out left, out right);
            }
            else
            {
                object thickness = host == null ? null : Properties.Get(host, "thickness");
                double depth = thickness is double value && value > 0 ? value : DefaultDepth;
                left = depth / 2;
                right = -depth / 2;
            }
            double frameDepth = FrameDepth(opening);
            double size = frameDepth > 0 ? frameDepth : left - right;
            switch (opening.Get("Alignment", VaDbOpening.Alignment.kCenter))
            {
                case VaDbOpening.Alignment.kInterior:
                    back = left - size;
                    break;
                case VaDbOpening.Alignment.kExterior:
                    back = right;
                    break;
                default:
                    back = (left + right - size) / 2;
                    break;
            }
            back += opening.Get("AlignmentOffset", 0.0);
            front = back + size;
        }

        /// <summary>The depth of the first frame of the opening's style; zero when it has none, or
        /// when the frame's depth follows the host (-1).</summary>
        public static double FrameDepth(DbObject opening)
        {
            foreach (DbObject frame in DbObject.SubObjects(opening.Referenced("Style"), "VaDbDoorFrame", "VaDbOpeningFrame", "VaDbWindowFrame"))
                return Math.Max(frame.Get("Depth", 0.0), 0.0);
            return 0.0;
        }

        /// <summary>How far an outline in the world XY plane with this box moves to stand on the
        /// opening's (a door's, a window's, ...) insertion point: its horizontal alignment puts the
        /// point at its left edge, middle or right edge, its vertical alignment puts its bottom or
        /// its top at the elevation above the point.</summary>
        public static void Align(DbObject opening, BoundingBox box, out double dx, out double dy)
        {
            switch (opening.Get("HorizontalAlignment", VaDbOpening.HorizontalAlignment.kCenter))
            {
                case VaDbOpening.HorizontalAlignment.kLeft:
                    dx = -box.Min.X;
                    break;
                case VaDbOpening.HorizontalAlignment.kRight:
                    dx = -box.Max.X;
                    break;
                default:
                    dx = -(box.Min.X + box.Max.X) / 2;
                    break;
            }
            double elevation = opening.Get("Elevation", 0.0);
            dy = opening.Get("VerticalAlignment", VaDbOpening.VerticalAlignment.kBottom) == VaDbOpening.VerticalAlignment.kTop ? elevation - box.Max.Y : elevation - box.Min.Y;
        }

        /// <summary>The outline placed in the opening's plane by its alignments (Align); it faces the
        /// plane's Y axis and lies at the given depth along it.</summary>
        public static Curve PlacedOutline(DbObject opening, double depth)
        {
            Plane plane = opening.Get("Plane", Plane.Unset);
            if (!plane.IsValid)
                return null;
            Curve outline = Outline(opening);
            double dx, dy;
            Align(opening, outline.GetBoundingBox(true), out dx, out dy);
            var face = new Plane(plane.Origin + plane.YAxis * depth, plane.XAxis, plane.ZAxis);
            outline.Transform(Transform.Translation(dx, dy, 0));
            outline.Transform(Transform.PlaneToPlane(Plane.WorldXY, face));
            return outline;
        }

        [ShapeOf("VaDbOpening")]
        static List<GeometryBase> Shape(DbObject opening)
        {
            var solids = new List<GeometryBase>();
            double back, front;
            Depth(opening, out back, out front);
            Curve outline = PlacedOutline(opening, back);
            Plane plane = opening.Get("Plane", Plane.Unset);
            Shapes.AddSolid(solids, outline, plane.YAxis * (front - back));
            return solids;
        }

        [PropertyOf("VaDbOpening")]
        static object Property(DbObject opening, string name)
        {
            BoundingBox box = Outline(opening).GetBoundingBox(true);
            switch (name)
            {
                case "width": return box.Max.X - box.Min.X;
                case "height": return box.Max.Y - box.Min.Y;
                case "area": return Shapes.Area(Shapes.Polyline(Outline(opening)), Plane.WorldXY);
            }
            return null;
        }
    }
}
