using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaFurniture
    {
        /// <summary>
        /// The plane the furniture stands on.
        /// </summary>
        public Plane Plane()
        {
            return Value("Plane", Rhino.Geometry.Plane.WorldXY);
        }

        public GhVaFurnitureOption Option()
        {
            return new GhVaFurnitureOption(StyleId(), Value("Rotation", 0.0), Value("Scale", new Vector3d(1.0, 1.0, 1.0)));
        }
    }
}
