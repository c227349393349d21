using System.Collections.Generic;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaRoof
    {
        /// <summary>
        /// A copy of the roof's (first) boundary curve; null when it has none.
        /// </summary>
        public Curve BaseCurve()
        {
            Tibo.DbObject roof = DbObject;
            List<Curve> boundaries = roof == null ? null : Tibo.Slabs.Boundaries(roof);
            return boundaries == null || boundaries.Count == 0 ? null : boundaries[0].DuplicateCurve();
        }

        /// <summary>
        /// The planar surface of each plane of the roof: its part of the boundaries less the holes;
        /// false when there is none.
        /// </summary>
        public bool GetBaseSurfaces(out List<Brep> surfaces)
        {
            surfaces = new List<Brep>();
            Tibo.DbObject roof = DbObject;
            if (roof == null)
                return false;
            foreach (Tibo.Roofs.Face face in Tibo.Roofs.Faces(roof))
            {
                Brep surface = Tibo.Slabs.Region(face.Outline, face.Holes);
                if (surface != null)
                    surfaces.Add(surface);
            }
            return surfaces.Count > 0;
        }

        /// <summary>
        /// The options the roof was made with.
        /// </summary>
        public GhVaRoofOption Option()
        {
            return new GhVaRoofOption(StyleId(), Value("Type", VaDbRoof.RoofType.Flat), Value("EdgeType", Tibo.Roofs.DefaultEdgeCut),
                Value<List<double>>("Slopes") ?? new List<double>(), Value("Direction", Vector3d.XAxis), Value("TopHeight", 0.0),
                Value("Alignment", VaDbSlab.Alignment.kTop));
        }
    }
}
