using System.Collections.Generic;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSlab
    {
        /// <summary>
        /// The planar surface of the slab's boundaries less their holes; null when it has none.
        /// </summary>
        public Brep BaseSurface()
        {
            Tibo.DbObject slab = DbObject;
            return slab == null ? null : Tibo.Slabs.Regions(Tibo.Slabs.Boundaries(slab), boundary => Tibo.Slabs.HolesIn(slab, boundary));
        }

        /// <summary>
        /// Copies of the slab's boundary curves, then of its holes.
        /// </summary>
        public List<Curve> BaseCurves()
        {
            var curves = new List<Curve>();
            Tibo.DbObject slab = DbObject;
            if (slab == null)
                return curves;
            foreach (Curve curve in Tibo.Slabs.Boundaries(slab))
                curves.Add(curve.DuplicateCurve());
            foreach (Curve curve in Tibo.Slabs.Holes(slab))
                curves.Add(curve.DuplicateCurve());
            return curves;
        }

        /// <summary>
        /// The options the slab was made with: its style, alignment, own layer thicknesses (zero
        /// for a layer that takes its style's) and edge cut.
        /// </summary>
        public GhVaSlabOption Option()
        {
            return new GhVaSlabOption(StyleId(), Value("Alignment", VaDbSlab.Alignment.kTop),
                Value<List<double>>("LayerThickness") ?? new List<double>(), Value("EdgeType", VaDbSlabStyle.EdgeCutType.kVertical));
        }

        /// <summary>
        /// The sum of the slab's layer thicknesses.
        /// </summary>
        public double Thickness()
        {
            return DbObject == null ? 0.0 : Tibo.Slabs.Thickness(DbObject);
        }
    }

    public partial class GhVaSlabStyle
    {
        /// <summary>
        /// The sum of the style's layer thicknesses.
        /// </summary>
        public double Thickness()
        {
            object thickness = Tibo.Properties.Get(DbObject, "thickness");
            return thickness is double value ? value : 0.0;
        }
    }
}
