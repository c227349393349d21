using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaStair
    {
        /// <summary>
        /// A copy of the stair's path curve.
        /// </summary>
        public Curve ShapeCurve()
        {
            return PathCurve();
        }

        /// <summary>
        /// The options the stair was made with: its style, alignment and its own sizes (zero where
        /// it takes its style's or the kernel's).
        /// </summary>
        public GhVaStairOption Option()
        {
            return new GhVaStairOption(StyleId(), Value("Alignment", VaDbStair.Alignment.kCenter), Value("Height", 0.0), Value("Width", 0.0),
                Value("StepCount", 0), Value("Tread", 0.0), Value("StartSlabThickness", 0.0), Value("EndSlabThickness", 0.0));
        }
    }
}
