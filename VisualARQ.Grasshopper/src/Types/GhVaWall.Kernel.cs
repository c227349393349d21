namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaWall
    {
        /// <summary>
        /// The options the wall was made with: its style, alignment, offset and own height (zero
        /// when it takes its style's).
        /// </summary>
        public GhVaWallOption Option()
        {
            return new GhVaWallOption(StyleId(), Value("Alignment", VaDbWall.Alignment.kCenter), Value("AlignmentOffset", 0.0), Value("Height", 0.0));
        }

        /// <summary>
        /// The sum of the wall's layer thicknesses.
        /// </summary>
        public double Thickness()
        {
            return DbObject == null ? 0.0 : Tibo.Walls.Thickness(DbObject);
        }
    }

    public partial class GhVaWallStyle
    {
        /// <summary>
        /// The sum of the style's layer thicknesses.
        /// </summary>
        public double Thickness()
        {
            object thickness = Tibo.Properties.Get(DbObject, "thickness");
            return thickness is double value ? value : 0.0;
        }
    }
}
