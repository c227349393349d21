/*
 * Builds furniture options from stored values; rotation defaults to zero and scale to (1, 1, 1).
 */
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaFurniture
    {
        public GhVaFurnitureOption Option()
        {
            return new GhVaFurnitureOption(StyleId(), Value("Rotation", 0.0), Value("Scale", new Vector3d(1.0, 1.0, 1.0)));
        }
    }
}
