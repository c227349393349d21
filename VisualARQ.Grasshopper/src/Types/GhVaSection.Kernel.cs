namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSection
    {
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
