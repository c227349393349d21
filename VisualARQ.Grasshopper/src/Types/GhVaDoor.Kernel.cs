using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaDoor
    {
        /// <summary>
        /// The id of the host the door is inserted in; a null id when it has none.
        /// </summary>
        public TbDbObjectId HostId()
        {
            return Value("Host", TbDbObjectId.Null);
        }

        /// <summary>
        /// The options the door was made with.
        /// </summary>
        public GhVaDoorOption Option()
        {
            return new GhVaDoorOption(StyleId(), Value("Profile", TbDbObjectId.Null), Value("VerticalAlignment", VaDbOpening.VerticalAlignment.kBottom),
                Value("HorizontalAlignment", VaDbOpening.HorizontalAlignment.kCenter), Value("Alignment", VaDbOpening.Alignment.kCenter),
                Value("AlignmentOffset", 0.0), Value("OpeningSide", VaDbOpening.OpeningSide.kLeft), Value("Aperture", 0.0),
                Value("Elevation", 0.0), Value("MaxAperture", 0.5), Value("CutDepth", 0.0));
        }
    }
}
