using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaUserAnnotation
    {
        /// <summary>
        /// The options the annotation was made with: its style, rotation and scale factors.
        /// </summary>
        public GhVaUserAnnotationOption Option()
        {
            return new GhVaUserAnnotationOption(StyleId(), Value("Rotation", 0.0), Value("Scale", new Vector3d(1.0, 1.0, 1.0)));
        }
    }
}
