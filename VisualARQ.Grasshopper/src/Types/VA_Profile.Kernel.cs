using System.Collections.Generic;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class VA_Profile
    {
        /// <summary>
        /// A copy of the profile's outline: a closed curve in the world XY plane, centred on the
        /// origin; null when the profile is not loaded.
        /// </summary>
        public Curve Outline()
        {
            return Tibo.Profiles.Outline(DbObject);
        }

        /// <summary>
        /// Copies of the curves of the profile's holes.
        /// </summary>
        public List<Curve> Voids()
        {
            return Tibo.Profiles.Voids(DbObject);
        }

        /// <summary>
        /// The planar surface bounded by the outline, with the holes cut out of it; null when the
        /// profile has no outline.
        /// </summary>
        public Brep Surface()
        {
            Curve outline = Outline();
            if (outline == null)
                return null;
            Brep surface = Brep.CreateTrimmedPlane(Plane.WorldXY, outline);
            if (surface == null)
                return null;
            foreach (Curve hole in Voids())
                surface.Loops.AddPlanarFaceLoop(0, BrepLoopType.Inner, new[] { hole });
            // The edges lie on the plane: they are exact.
            foreach (BrepEdge edge in surface.Edges)
                edge.Tolerance = 0.0;
            return surface;
        }
    }
}
