// Stand-in for the BIM kernel's sections, section views, plan views, annotations and guides (the
// kernel is not rebuilt): each keeps what it was made with, and its geometry is drawn plainly from
// that. A section and a guide are their curve; a section view is the ground line of its section (as
// long as the section's curve) from its insert point along X; a plan view is its boundary, scaled,
// with its lower left corner on its insert point (nothing when the boundary is hidden); an
// annotation is its style's plan blocks, scaled, rotated and placed on its plane (the plane's origin
// when they hold no geometry). A section style with no values of its own has the default mark: a
// filled triangle of size 1, with no offset, not mirrored.
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    public static class Sections
    {
        public const int DefaultMarkType = 1;
        public const double DefaultMarkSize = 1.0;
        public const double DefaultMarkOffset = 0.0;
        public const bool DefaultMarkFilled = true;
        public const bool DefaultMarkMirrored = false;

        /// <summary>The geometry of the blocks, each block's own and its sub-objects'.</summary>
        public static List<GeometryBase> BlockGeometry(IEnumerable<TbDbObjectId> blockIds)
        {
            var geometry = new List<GeometryBase>();
            foreach (TbDbObjectId id in blockIds)
            {
                DbObject block = DbObject.From(id);
                if (block == null || block.Erased)
                    continue;
                if (block.Geometry != null)
                    geometry.Add(block.Geometry.Duplicate());
                foreach (DbObject child in block.Children)
                    if (!child.Erased && child.Geometry != null)
                        geometry.Add(child.Geometry.Duplicate());
            }
            return geometry;
        }

        static List<GeometryBase> CurveShape(DbObject obj, string key)
        {
            var shape = new List<GeometryBase>();
            Curve curve = obj.Get<Curve>(key);
            if (curve != null)
                shape.Add(curve.DuplicateCurve());
            return shape;
        }

        [ShapeOf("VaDbSection")]
        static List<GeometryBase> SectionShape(DbObject section)
        {
            return CurveShape(section, "PathCurve");
        }

        [ShapeOf("VaDbCurveGuide")]
        static List<GeometryBase> GuideShape(DbObject guide)
        {
            return CurveShape(guide, "PathCurve");
        }

        [ShapeOf("VaDbSectionView")]
        static List<GeometryBase> SectionViewShape(DbObject view)
        {
            var shape = new List<GeometryBase>();
            DbObject section = DbObject.From(view.Get("Section", TbDbObjectId.Null));
            Curve path = section == null ? null : section.Get<Curve>("PathCurve");
            if (path == null)
                return shape;
            Point3d at = view.Get("InsertPoint", Point3d.Origin);
            shape.Add(new LineCurve(at, at + new Vector3d(Shapes.Length(path), 0, 0)));
            return shape;
        }

        [ShapeOf("VaDbPlanView")]
        static List<GeometryBase> PlanViewShape(DbObject view)
        {
            var shape = new List<GeometryBase>();
            Curve boundary = view.Get<Curve>("BoundaryCurve");
            if (boundary == null || !view.Get("ShowBoundary", true))
                return shape;
            Curve placed = boundary.DuplicateCurve();
            Point3d at = view.Get("InsertPoint", Point3d.Origin);
            placed.Transform(Transform.Scale(at, view.Get("Scale", 1.0)) * Transform.Translation(at - placed.GetBoundingBox(true).Min));
            shape.Add(placed);
            return shape;
        }

        [ShapeOf("VaDbUserAnnotation")]
        static List<GeometryBase> AnnotationShape(DbObject annotation)
        {
            DbObject style = annotation.Referenced("Style");
            return PlacedBlocks(annotation, style == null ? null : style.Get<TbDbObjectId[]>("PlanBlocks"));
        }

        /// <summary>The objects of the blocks, scaled, turned about the object's plane normal and
        /// set on its plane; a point at the plane's origin when the blocks hold none.</summary>
        public static List<GeometryBase> PlacedBlocks(DbObject obj, IEnumerable<TbDbObjectId> blocks)
        {
            Plane plane = obj.Get("Plane", Plane.WorldXY);
            Vector3d scale = obj.Get("Scale", new Vector3d(1, 1, 1));
            Transform place = Transform.PlaneToPlane(Plane.WorldXY, plane) * Transform.Rotation(obj.Get("Rotation", 0.0), Point3d.Origin) * Transform.Scale(Plane.WorldXY, scale.X, scale.Y, scale.Z);
            List<GeometryBase> shape = BlockGeometry(blocks ?? new TbDbObjectId[0]);
            foreach (GeometryBase piece in shape)
                piece.Transform(place);
            if (shape.Count == 0)
                shape.Add(new Point(plane.Origin));
            return shape;
        }

        [PropertyOf("VaDbSection")]
        [PropertyOf("VaDbCurveGuide")]
        static object CurveProperty(DbObject obj, string name)
        {
            Curve path = obj.Get<Curve>("PathCurve");
            return name == "length" && path != null ? Shapes.Length(path) : (object)null;
        }
    }
}
