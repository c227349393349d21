using System.Collections.Generic;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSpace
    {
        /// <summary>
        /// The planar surface the space stands on (the surface it was made on, else the regions
        /// inside its base curves); null for a space placed at a point.
        /// </summary>
        public Brep BaseSurface()
        {
            Brep surface = Value<Brep>("BaseSurface");
            return surface != null ? surface.DuplicateBrep() : Tibo.Slabs.Regions(BaseCurves(), boundary => new List<Curve>());
        }

        /// <summary>
        /// The curves bounding the space's base.
        /// </summary>
        public List<Curve> BaseCurves()
        {
            return Value("BaseCurves", new List<Curve>()).ConvertAll(curve => curve.DuplicateCurve());
        }

        public Point3d BasePoint()
        {
            return Value("BasePoint", Point3d.Unset);
        }

        public GhVaSpaceOption Option()
        {
            return new GhVaSpaceOption(StyleId(), Value("Height", 0.0));
        }
    }
}
