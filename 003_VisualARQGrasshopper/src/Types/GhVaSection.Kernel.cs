using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSection
    {
        /// <summary>
        /// A copy of the section's planar curve.
        /// </summary>
        public Curve PathCurve()
        {
            Curve path = Value<Curve>("PathCurve");
            return path == null ? null : path.DuplicateCurve();
        }

        /// <summary>
        /// The options the section was made with: its style, depth (zero when it takes its style's)
        /// and reference text.
        /// </summary>
        public GhVaSectionOption Option()
        {
            return new GhVaSectionOption(StyleId(), Value("Depth", 0.0), Value("ReferenceText", ""));
        }
    }
}
