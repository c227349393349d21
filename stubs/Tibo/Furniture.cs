// Stand-in for the BIM kernel's furniture and elements (the kernel is not rebuilt): one shows the
// objects of its style's model blocks, scaled, turned about its plane's normal and set on its
// plane, as an annotation shows its plan blocks.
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
            DbObject style = product.Referenced("Style");
            return Sections.PlacedBlocks(product, style == null ? null : style.Get<List<TbDbObjectId>>("ModelBlock"));
        }
    }
}
