namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaCurveGuide
    {
        /// <summary>
        /// The options the guide was made with: its style, label and elevations.
        /// </summary>
        public GhVaCurveGuideOption Option()
        {
            return new GhVaCurveGuideOption(StyleId(), Value("Label", ""), Value("BottomElevation", -1E+300), Value("TopElevation", -1E+300));
        }
    }
}
