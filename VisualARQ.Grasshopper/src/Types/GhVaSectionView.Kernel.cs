using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSectionView
    {
        public Point3d InsertPoint()
        {
            return Value("InsertPoint", Point3d.Origin);
        }

        /// <summary>
        /// The id of the section the view shows.
        /// </summary>
        public TbDbObjectId SectionId()
        {
            return Value("Section", TbDbObjectId.Null);
        }

        /// <summary>
        /// The options the view was made with: its style, title and the two flags.
        /// </summary>
        public GhVaSectionViewOption Option()
        {
            return new GhVaSectionViewOption(StyleId(), Value<string>("Title"), Value("ShowProjections", true), Value("AutoUpdate", true));
        }
    }
}
