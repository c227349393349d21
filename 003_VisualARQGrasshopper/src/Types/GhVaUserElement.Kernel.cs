using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaUserElement
    {
        /// <summary>
        /// The plane the element stands on.
        /// </summary>
        public Plane Plane()
        {
            return Value("Plane", Rhino.Geometry.Plane.WorldXY);
        }

        public GhVaUserElementOption Option()
        {
            return new GhVaUserElementOption(StyleId(), Value("Rotation", 0.0), Value("Scale", new Vector3d(1.0, 1.0, 1.0)));
        }
    }
}
