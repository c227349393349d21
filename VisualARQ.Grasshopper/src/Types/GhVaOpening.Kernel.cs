using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaOpening
    {
        /// <summary>
        /// The point the opening is inserted at: on its host's path.
        /// </summary>
        public Point3d Position()
        {
            return Plane().Origin;
        }

        /// <summary>
        /// The options the opening was made with: its style, profile, alignments, offset and
        /// elevation.
        /// </summary>
        public GhVaOpeningOption Option()
        {
            return new GhVaOpeningOption(StyleId(), Value("Profile", TbDbObjectId.Null), Value("VerticalAlignment", VaDbOpening.VerticalAlignment.kBottom),
                Value("HorizontalAlignment", VaDbOpening.HorizontalAlignment.kCenter), Value("Alignment", VaDbOpening.Alignment.kCenter),
                Value("AlignmentOffset", 0.0), Value("Elevation", 0.0));
        }
    }
}
