using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaCurveGuide
    {
        /// <summary>
        /// A copy of the guide's planar curve.
        /// </summary>
        public Curve PathCurve()
        {
            Curve path = Value<Curve>("PathCurve");
            return path == null ? null : path.DuplicateCurve();
        }

        /// <summary>
        /// The options the guide was made with: its style, label and elevations.
        /// </summary>
        public GhVaCurveGuideOption Option()
        {
            return new GhVaCurveGuideOption(StyleId(), Value("Label", ""), Value("BottomElevation", -1E+300), Value("TopElevation", -1E+300));
        }
    }
}
