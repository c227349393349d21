namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// The panel type codes of the Curtain Wall Style inputs.
    /// </summary>
    public enum GhVaCurtainWallPanelType
    {
        Flat = 0,
        Curved = 1
    }

    /// <summary>
    /// The panel alignment codes (position relative to the frame) of the Curtain Wall Style inputs.
    /// </summary>
    public enum GhVaCurtainWallPanelAlignment
    {
        Interior = 0,
        Center = 1,
        Exterior = 2
    }

    /// <summary>
    /// The type codes of the Curtain Wall Support inputs.
    /// </summary>
    public enum GhVaCurtainWallSupportType
    {
        Vertical = 0,
        Horizontal = 1
    }

    public partial class GhVaCurtainWall
    {
        /// <summary>
        /// The options the curtain wall was made with: its style, alignment, offset and own height
        /// (zero when it has none).
        /// </summary>
        public GhVaCurtainWallOption Option()
        {
            return new GhVaCurtainWallOption(StyleId(), Value("Alignment", VaDbCurtainWall.Alignment.kCenter), Value("AlignmentOffset", 0.0), Value("Height", 0.0));
        }
    }
}
