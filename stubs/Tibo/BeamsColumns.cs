// Stand-in for the BIM kernel's beams and columns (the kernel is not rebuilt). A profile is a
// VaDbProfile* object whose closed outline lies in the world XY plane, centred on the origin, under
// "Outline". A beam or column takes its own profile, else its style's ("Profile", else the first of
// its "Sizes"), else the default outline: a rectangle 0.2 wide and 0.4 deep for beams, a square 0.3
// wide for columns; a null profile or the database's default block stands for "the style's own".
// The outline is mirrored (about its own vertical axis), aligned (the chosen point of its bounding
// box, row by row from the top left, goes to the path or insertion point), offset and rotated. A
// beam's solid is that outline on the plane perpendicular to its path (X horizontal, Y up), swept
// along the path and cut at the ends on the planes its cut types give (auto and perpendicular:
// square to the path; there are no joints); a column's is the outline on its plane extruded up its
// height (its own, else its style's, else 3). No booleans, no building rules.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static unsafe class BeamsColumns
    {
        public const double DefaultBeamWidth = 0.2;
        public const double DefaultBeamDepth = 0.4;
        public const double DefaultColumnWidth = 0.3;
        public const double DefaultColumnHeight = 3.0;

        /// <summary>The cut types of a beam's ends: their codes, and the Z of the vector that
        /// stands for each where the plug-in passes a cut as a vector.</summary>
        public enum CutType { Auto = 0, Horizontal = 1, Vertical = 2, Perpendicular = 3 }
        static readonly double[] s_cutCodes = { -1E+300, -1E+301, -1E+302, -1E+303 };

        // --- values ---

        /// <summary>Whether the id may stand for a profile: null or the database's default block
        /// (the style's own), or a live profile.</summary>
        static ErrorStatus CheckProfile(TbDbObjectId profileId)
        {
            if (profileId.IsNull)
                return ErrorStatus.eOk;
            DbObject profile = DbObject.From(profileId);
            if (profile == null || profile.Erased)
                return ErrorStatus.eKeyNotFound;
            return IsDefaultBlock(profile) || profile.IsA("VaDbProfile") ? ErrorStatus.eOk : ErrorStatus.eWrongObjectType;
        }

        static bool IsDefaultBlock(DbObject obj)
        {
            return obj.Database != null && obj.Id == Kernel.DefaultBlock(obj.Database);
        }

        /// <summary>Stores a profile id: null, the default block or a profile; anything else is refused.</summary>
        public static ErrorStatus SetProfile(void* obj, string name, TbDbObjectId profileId)
        {
            ErrorStatus status = CheckProfile(profileId);
            return status == ErrorStatus.eOk ? Kernel.Set(obj, name, profileId) : status;
        }

        /// <summary>Stores the ids of a native array as a list of profiles (each as SetProfile takes it).</summary>
        public static ErrorStatus SetProfiles(void* obj, string name, TbDbObjectIdArray* ids)
        {
            var list = new TbDbObjectId[ids == null ? 0 : ids->length];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = ((TbDbObjectId*)ids->data)[i];
                ErrorStatus status = CheckProfile(list[i]);
                if (status != ErrorStatus.eOk)
                    return status;
            }
            return Kernel.Set(obj, name, list);
        }

        /// <summary>Writes the stored list of ids into a native array the caller frees.</summary>
        public static ErrorStatus GetProfiles(void* obj, string name, TbDbObjectIdArray* ids)
        {
            TbDbObjectId[] list = Kernel.Get(obj, name, new TbDbObjectId[0]);
            TbDbObjectId* data = (TbDbObjectId*)Crt.Allocate((ulong)(8 * Math.Max(1, list.Length)));
            for (int i = 0; i < list.Length; i++)
                data[i] = list[i];
            ids->data = (long)data;
            ids->length = ids->capacity = list.Length;
            return ErrorStatus.eOk;
        }

        /// <summary>Stores an alignment: one of the nine codes, else it is refused.</summary>
        public static ErrorStatus SetAlignment(void* obj, Enum alignment)
        {
            int code = Convert.ToInt32(alignment);
            return code >= 0 && code <= 8 ? Kernel.Set(obj, "Alignment", alignment) : ErrorStatus.eInvalidInput;
        }

        /// <summary>Stores an alignment offset (X and Y in the profile's plane) as a vector.</summary>
        public static ErrorStatus SetOffset(void* obj, TbGeVector2d* offset)
        {
            return Kernel.Set(obj, "AlignmentOffset", new Vector3d(offset->x, offset->y, 0));
        }

        /// <summary>Stores an end's cut type from the vector that stands for it (any other vector is auto).</summary>
        public static ErrorStatus SetCut(void* obj, string name, TbGeVector3d* cut)
        {
            int code = Array.IndexOf(s_cutCodes, cut->z);
            return Kernel.Set(obj, name, code < 0 ? CutType.Auto : (CutType)code);
        }

        /// <summary>Stores a plane.</summary>
        public static ErrorStatus SetPlane(void* obj, Plane plane)
        {
            return plane.IsValid ? Kernel.Set(obj, "Plane", plane) : ErrorStatus.eInvalidInput;
        }

        // --- profiles ---

        static DbObject LiveProfile(TbDbObjectId id)
        {
            DbObject profile = DbObject.From(id);
            return profile != null && !profile.Erased && profile.IsA("VaDbProfile") ? profile : null;
        }

        /// <summary>The profile the product takes: its own, else its style's; null when it takes
        /// the default outline.</summary>
        public static DbObject Profile(DbObject product)
        {
            DbObject profile = LiveProfile(product.Get("Profile", TbDbObjectId.Null));
            DbObject style = product.Referenced("Style");
            if (profile != null || style == null)
                return profile;
            profile = LiveProfile(style.Get("Profile", TbDbObjectId.Null));
            TbDbObjectId[] sizes = style.Get("Sizes", new TbDbObjectId[0]);
            return profile ?? (sizes.Length > 0 ? LiveProfile(sizes[0]) : null);
        }

        /// <summary>The outline of the product's profile in the XY plane, centred on the origin.</summary>
        public static Polyline Outline(DbObject product, double width, double depth)
        {
            DbObject profile = Profile(product);
            Curve outline = profile == null ? null : profile.Get<Curve>("Outline");
            if (outline != null && outline.IsClosed)
                return Shapes.Polyline(outline);
            var rectangle = new Rectangle3d(Plane.WorldXY, new Interval(-width / 2, width / 2), new Interval(-depth / 2, depth / 2));
            return rectangle.ToPolyline();
        }

        /// <summary>The outline as the product places it in its own plane: mirrored, aligned, offset
        /// and rotated about the origin (the path or insertion point).</summary>
        public static Polyline PlacedOutline(DbObject product, double width, double depth)
        {
            var outline = new Polyline(Outline(product, width, depth));
            if (product.Get("Mirrored", false))
                outline.Transform(Transform.Mirror(Plane.WorldYZ));
            BoundingBox box = outline.BoundingBox;
            Enum stored = product.Get<Enum>("Alignment");
            int alignment = stored == null ? 4 : Convert.ToInt32(stored);
            double x = box.Min.X + (box.Max.X - box.Min.X) * (alignment % 3) / 2;
            double y = box.Max.Y - (box.Max.Y - box.Min.Y) * (alignment / 3) / 2;
            Vector3d offset = product.Get("AlignmentOffset", Vector3d.Zero);
            outline.Transform(Transform.Translation(offset.X - x, offset.Y - y, 0));
            outline.Transform(Transform.Rotation(product.Get(product.IsA("VaDbBeam") ? "ProfileRoll" : "Rotation", 0.0), Point3d.Origin));
            return outline;
        }

        // --- beams ---

        /// <summary>The plane square to a path's direction at the point: X horizontal (to the left
        /// of the direction; world X for a vertical direction), Y up.</summary>
        public static Plane SectionPlane(Point3d origin, Vector3d direction)
        {
            direction.Unitize();
            Vector3d x = Vector3d.CrossProduct(Vector3d.ZAxis, direction);
            if (x.Length < 1e-9)
                x = Vector3d.XAxis;
            x.Unitize();
            return new Plane(origin, x, Vector3d.CrossProduct(direction, x));
        }

        /// <summary>The normal of the plane an end of a path is cut on (pointing along the path):
        /// horizontal or vertical where the direction allows it, else square to the path.</summary>
        public static Vector3d CutNormal(Vector3d direction, CutType cut)
        {
            direction.Unitize();
            Vector3d normal = direction;
            if (cut == CutType.Horizontal && Math.Abs(direction.Z) > 1e-9)
                normal = Math.Sign(direction.Z) * Vector3d.ZAxis;
            else if (cut == CutType.Vertical && new Vector3d(direction.X, direction.Y, 0).Length > 1e-9)
            {
                normal = new Vector3d(direction.X, direction.Y, 0);
                normal.Unitize();
            }
            return normal;
        }

        /// <summary>The beam's plane at its start or end: square to its path, or the plane of its
        /// cut there; null when it has no path.</summary>
        public static Plane? EndPlane(DbObject beam, bool end, bool cuts)
        {
            Curve path = beam.Get<Curve>("PathCurve");
            Polyline polyline = path == null ? null : Shapes.Polyline(path);
            if (polyline == null || polyline.Count < 2)
                return null;
            int n = polyline.Count;
            Point3d origin = end ? polyline[n - 1] : polyline[0];
            Vector3d direction = end ? polyline[n - 1] - polyline[n - 2] : polyline[1] - polyline[0];
            Plane section = SectionPlane(origin, direction);
            if (!cuts)
                return section;
            Vector3d normal = CutNormal(direction, beam.Get(end ? "EndCut" : "StartCut", CutType.Auto));
            return new Plane(origin, section.XAxis, Vector3d.CrossProduct(normal, section.XAxis));
        }

        /// <summary>The points of a placed outline put on the section plane of a path segment and
        /// carried along the segment onto the plane through the point with the normal.</summary>
        static Polyline Section(Polyline outline, Plane section, Point3d point, Vector3d normal)
        {
            Vector3d direction = section.ZAxis;
            if (Math.Abs(direction * normal) < 1e-9)
                normal = direction;
            var placed = new Polyline();
            foreach (Point3d p in outline)
            {
                Point3d q = section.PointAt(p.X, p.Y);
                placed.Add(q + direction * (((point - q) * normal) / (direction * normal)));
            }
            return placed;
        }

        [ShapeOf("VaDbBeam")]
        static List<GeometryBase> BeamShape(DbObject beam)
        {
            var solids = new List<GeometryBase>();
            Curve path = beam.Get<Curve>("PathCurve");
            Polyline polyline = path == null ? null : Shapes.Polyline(path);
            if (polyline == null || polyline.Count < 2)
                return solids;
            Polyline outline = PlacedOutline(beam, DefaultBeamWidth, DefaultBeamDepth);
            bool closed = polyline.IsClosed && polyline.Count > 3;
            int n = polyline.Count;
            var normals = new Vector3d[n];
            for (int i = 0; i < n; i++)
            {
                Vector3d before = i > 0 ? polyline[i] - polyline[i - 1] : closed ? polyline[n - 1] - polyline[n - 2] : Vector3d.Unset;
                Vector3d after = i < n - 1 ? polyline[i + 1] - polyline[i] : closed ? polyline[1] - polyline[0] : Vector3d.Unset;
                before.Unitize();
                after.Unitize();
                if (!before.IsValid)
                    normals[i] = CutNormal(after, beam.Get("StartCut", CutType.Auto));
                else if (!after.IsValid)
                    normals[i] = CutNormal(before, beam.Get("EndCut", CutType.Auto));
                else
                    normals[i] = (before + after).IsTiny() ? after : before + after;
            }
            var solid = new Brep();
            Polyline first = null, last = null;
            for (int i = 0; i + 1 < n; i++)
            {
                Plane section = SectionPlane(polyline[i], polyline[i + 1] - polyline[i]);
                Polyline start = Section(outline, section, polyline[i], normals[i]);
                Polyline end = Section(outline, section, polyline[i + 1], normals[i + 1]);
                NurbsSurface side = NurbsSurface.CreateRuledSurface(new PolylineCurve(start), new PolylineCurve(end));
                Brep face = side == null ? null : Brep.CreateFromSurface(side);
                if (face != null)
                    solid.Append(face);
                first = first ?? start;
                last = end;
            }
            if (!closed)
                foreach (Polyline cap in new[] { first, last })
                {
                    Plane plane;
                    var capCurve = new PolylineCurve(cap);
                    Brep face = capCurve.TryGetPlane(out plane) ? Brep.CreateTrimmedPlane(plane, capCurve) : null;
                    if (face != null)
                        solid.Append(face);
                }
            solids.Add(solid);
            return solids;
        }

        [PropertyOf("VaDbBeam")]
        static object BeamProperty(DbObject beam, string name)
        {
            Curve path = beam.Get<Curve>("PathCurve");
            double length = path == null ? 0.0 : Shapes.Length(path);
            switch (name)
            {
                case "length": return length;
                case "volume": return length * Shapes.Area(Outline(beam, DefaultBeamWidth, DefaultBeamDepth), Plane.WorldXY);
            }
            return null;
        }

        // --- columns ---

        /// <summary>The column's own height when it has one, else its style's, else the default.</summary>
        public static double Height(DbObject column)
        {
            DbObject style = column.Referenced("Style");
            return column.Positive("Height", style == null ? DefaultColumnHeight : style.Positive("Height", DefaultColumnHeight));
        }

        [ShapeOf("VaDbColumn")]
        static List<GeometryBase> ColumnShape(DbObject column)
        {
            var solids = new List<GeometryBase>();
            if (!column.Has("Plane"))
                return solids;
            Plane plane = column.Get("Plane", Plane.WorldXY);
            Polyline outline = PlacedOutline(column, DefaultColumnWidth, DefaultColumnWidth);
            outline.Transform(Transform.PlaneToPlane(Plane.WorldXY, plane));
            Shapes.AddSolid(solids, new PolylineCurve(outline), plane.ZAxis * Height(column));
            return solids;
        }

        [PropertyOf("VaDbColumn")]
        static object ColumnProperty(DbObject column, string name)
        {
            switch (name)
            {
                case "height": return Height(column);
                case "volume": return Height(column) * Shapes.Area(Outline(column, DefaultColumnWidth, DefaultColumnWidth), Plane.WorldXY);
            }
            return null;
        }
    }
}

/// <summary>The nine points of a profile's box it may be aligned by, row by row from the top left.</summary>
public enum VaAlignmentType { TopLeft = 0, TopCenter = 1, TopRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, BottomLeft = 6, BottomCenter = 7, BottomRight = 8 }

/// <summary>The mark drawn at a column's insertion point.</summary>
public enum VaColumnInsertMarkType { None = 0, Triangular = 1, Circular = 2, Axis = 3 }
