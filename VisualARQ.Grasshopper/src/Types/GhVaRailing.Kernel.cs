namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaRailing
    {
        /// <summary>
        /// The options the railing was made with: its style, alignment, offset and own height (zero
        /// when it takes the kernel's).
        /// </summary>
        public GhVaRailingOption Option()
        {
            return new GhVaRailingOption(StyleId(), Value("Alignment", VaDbRailing.Alignment.kCenter), Value("AlignmentOffset", 0.0), Value("Height", 0.0));
        }
    }
}
