using System.Collections.Generic;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaProduct
    {
        /// <summary>
        /// The preview shows the geometry the kernel gives for the product; the wire and mesh
        /// caches are rebuilt from it.
        /// </summary>
        public override void UpdatePreview()
        {
            if (mPreviewGeometry != null)
                return;
            mPreviewGeometry = Geometry();
            mWires = null;
            mMeshes = null;
        }

        /// <summary>
        /// The value the product's kernel object holds under the name, else the fallback.
        /// </summary>
        protected T Value<T>(string name, T fallback = default(T))
        {
            Tibo.DbObject obj = DbObject;
            return obj == null ? fallback : obj.Get(name, fallback);
        }

        /// <summary>
        /// The product's style id; a null id when it has the default style.
        /// </summary>
        protected TbDbObjectId StyleId()
        {
            return Value("Style", TbDbObjectId.Null);
        }

        /// <summary>
        /// The plane the product stands on (a door's, furniture's, element's or annotation's); world
        /// XY when it has none.
        /// </summary>
        public virtual Plane Plane()
        {
            return Value("Plane", Rhino.Geometry.Plane.WorldXY);
        }

        /// <summary>
        /// A copy of the product's path curve (a wall's, beam's, railing's, or a section's or guide's
        /// planar curve); null when it has none.
        /// </summary>
        public Curve PathCurve()
        {
            Curve path = Value<Curve>("PathCurve");
            return path == null ? null : path.DuplicateCurve();
        }
    }
}
