// Stand-in for the BIM kernel's furniture and elements (the kernel is not rebuilt): one shows the
// objects of its style's model blocks, scaled, turned about its plane's normal and set on its plane.
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    static class Furniture
    {
        [ShapeOf("VaDbFurniture")]
        [ShapeOf("VaDbUserElement")]
        static List<GeometryBase> Shape(DbObject product)
        {
            var shape = new List<GeometryBase>();
            DbObject style = DbObject.From(product.Get<TbDbObjectId>("Style"));
            if (style == null)
                return shape;
            Vector3d scale = product.Get("Scale", new Vector3d(1, 1, 1));
            Transform placing = Transform.PlaneToPlane(Plane.WorldXY, product.Get("Plane", Plane.WorldXY))
                * Transform.Rotation(product.Get("Rotation", 0.0), Point3d.Origin)
                * Transform.Scale(Plane.WorldXY, scale.X, scale.Y, scale.Z);
            foreach (TbDbObjectId blockId in style.Get("ModelBlock", new List<TbDbObjectId>()))
            {
                DbObject block = DbObject.From(blockId);
                if (block == null)
                    continue;
                foreach (DbObject part in block.Children)
                    foreach (GeometryBase geometry in part.Erased ? new List<GeometryBase>() : Shapes.Of(part))
                    {
                        GeometryBase placed = geometry.Duplicate();
                        placed.Transform(placing);
                        shape.Add(placed);
                    }
            }
            return shape;
        }
    }
}
