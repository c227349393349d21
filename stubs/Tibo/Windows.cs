// Stand-in for the BIM kernel's windows (the kernel is not rebuilt): a window stands in its host
// (a wall, or no host) at its insertion point. Its plane has that point moved onto the host's
// path for origin, its X axis along the path there (world X without a host) and its Y axis up,
// so its normal points to the right of the path: the host's left face is its interior, its right
// face its exterior. Its solid is its profile's outline (its own profile, else its style's, else a
// default 1 x 1.2 rectangle) set in that plane by its vertical and horizontal alignments and its
// elevation, swept across the host by its depth (its style's first frame's depth, else the host's
// thickness, else 0.1) from the face its insertion alignment names, moved by its offset.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static class Windows
    {
        public const double DefaultWidth = 1.0;
        public const double DefaultHeight = 1.2;
        public const double DefaultDepth = 0.1;

        /// <summary>Puts the window in the host (none for a null id) at the point; the host must be
        /// a live host.</summary>
        public static ErrorStatus Insert(DbObject window, TbDbObjectId hostId, Point3d position)
        {
            if (!hostId.IsNull)
            {
                DbObject host = DbObject.From(hostId);
                if (host == null || host.Erased)
                    return ErrorStatus.eKeyNotFound;
                if (!host.IsA("VaDbHost"))
                    return ErrorStatus.eWrongObjectType;
            }
            if (!position.IsValid)
                return ErrorStatus.eInvalidInput;
            window.Set("Host", hostId).Set("Position", position);
            return ErrorStatus.eOk;
        }

        /// <summary>The window's plane: at its point (moved onto its host's path, at the point's
        /// height), along the path, up.</summary>
        public static Plane Plane(DbObject window)
        {
            Point3d origin = window.Get("Position", Point3d.Origin);
            Vector3d along = Vector3d.XAxis;
            DbObject host = window.Referenced("Host");
            Curve path = host == null ? null : host.Get<Curve>("PathCurve");
            if (path != null)
            {
                double t = Shapes.ClosestParameter(path, origin);
                // One Newton step on the distance refines the sampled parameter (exact on lines).
                Vector3d[] derivatives = path.DerivativeAt(t, 1);
                if (derivatives != null && derivatives.Length > 1 && derivatives[1].SquareLength > 0)
                    t = Math.Max(path.Domain.Min, Math.Min(path.Domain.Max, t - ((path.PointAt(t) - origin) * derivatives[1]) / derivatives[1].SquareLength));
                Point3d onPath = path.PointAt(t);
                Vector3d tangent = path.TangentAt(t);
                tangent.Z = 0;
                if (tangent.Unitize())
                    along = tangent;
                origin = new Point3d(onPath.X, onPath.Y, origin.Z);
            }
            return new Plane(origin, along, Vector3d.ZAxis);
        }

        /// <summary>The window's outline in the world XY plane: its profile's (centred on the
        /// origin), else the default rectangle.</summary>
        public static Curve Outline(DbObject window)
        {
            return Openings.Outline(window, DefaultWidth, DefaultHeight);
        }

        /// <summary>The thickness of the host, or zero when it has none.</summary>
        static double HostThickness(DbObject host)
        {
            object thickness = host == null ? null : Properties.Get(host, "thickness");
            return thickness is double value ? value : 0.0;
        }

        /// <summary>How deep the window is: its style's first frame's depth, else (a frame whose
        /// depth adjusts to the wall, or none) its host's thickness, else the default.</summary>
        public static double Depth(DbObject window)
        {
            foreach (DbObject frame in DbObject.SubObjects(window.Referenced("Style"), "VaDbWindowFrame"))
            {
                double depth = frame.Get("Depth", -1.0);
                if (depth > 0)
                    return depth;
                break;
            }
            double thickness = HostThickness(window.Referenced("Host"));
            return thickness > 0 ? thickness : DefaultDepth;
        }

        /// <summary>Where the host's interior and exterior faces lie along the window plane's
        /// normal; a window with no host (or a host that is no wall) stands in the middle of its
        /// own depth.</summary>
        static void Faces(DbObject window, double depth, out double interior, out double exterior)
        {
            DbObject host = window.Referenced("Host");
            if (host != null && host.IsA("VaDbWall"))
            {
                double left, right;
                Walls.Faces(host, out left, out right);
                interior = -left;
                exterior = -right;
                return;
            }
            double thickness = HostThickness(host);
            if (thickness <= 0)
                thickness = depth;
            interior = -thickness / 2;
            exterior = thickness / 2;
        }

        [ShapeOf("VaDbWindow")]
        static List<GeometryBase> Shape(DbObject window)
        {
            var solids = new List<GeometryBase>();
            Plane plane = Plane(window);
            Curve outline = Outline(window);
            double x, y;
            Openings.Align(window, outline.GetBoundingBox(true), out x, out y);
            double depth = Depth(window);
            double interior, exterior, z;
            Faces(window, depth, out interior, out exterior);
            switch (window.Get("InsertAlignment", VaDbOpening.Alignment.kCenter))
            {
                case VaDbOpening.Alignment.kInterior:
                    z = interior;
                    break;
                case VaDbOpening.Alignment.kExterior:
                    z = exterior - depth;
                    break;
                default:
                    z = (interior + exterior - depth) / 2;
                    break;
            }
            z += window.Get("AlignmentOffset", 0.0);
            outline.Transform(Transform.Translation(x, y, z));
            outline.Transform(Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, plane));
            Shapes.AddSolid(solids, outline, plane.ZAxis * depth);
            return solids;
        }

        [PropertyOf("VaDbWindow")]
        static object Property(DbObject window, string name)
        {
            BoundingBox box = Outline(window).GetBoundingBox(true);
            double width = box.Max.X - box.Min.X, height = box.Max.Y - box.Min.Y;
            switch (name)
            {
                case "width": return width;
                case "height": return height;
                case "area": return width * height;
                case "volume": return width * height * Depth(window);
            }
            return null;
        }
    }
}
