using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaColumnOption
    {
        /// <summary>
        /// The style and profile ids go as given (a null profile, or the default block, stands for
        /// the style's own); the other values are stored with no range check.
        /// </summary>
        public GhVaColumnOption(TbDbObjectId styleId, TbDbObjectId profileId, VaDbColumn.Alignment alignment, double rotation, double height, double alignmentOffsetX, double alignmentOffsetY, bool mirrored, VaDbColumn.InsertMark insertionMark) : base(styleId)
        {
            this.mProfileId = profileId;
            this.mAlignment = alignment;
            this.mRotation = rotation;
            this.mHeight = height;
            this.mAlignmentOffsetX = alignmentOffsetX;
            this.mAlignmentOffsetY = alignmentOffsetY;
            this.mMirrored = mirrored;
            this.mInsertionMark = insertionMark;
        }

        /// <summary>
        /// Defaults are the default style and its own profile and height, centred on the point, with
        /// no rotation, offset or mirroring, and a triangular insert mark.
        /// </summary>
        public GhVaColumnOption()
        {
            mAlignment = VaDbColumn.Alignment.kMiddleCenter;
            mInsertionMark = VaDbColumn.InsertMark.kTriangular;
        }
    }

    public partial class GhVaColumn
    {
        /// <summary>
        /// The plane the column stands on.
        /// </summary>
        public override Plane Plane()
        {
            return Value("Plane", Rhino.Geometry.Plane.Unset);
        }

        /// <summary>
        /// The options the column was made with; a height of zero when it takes its style's.
        /// </summary>
        public GhVaColumnOption Option()
        {
            Vector3d offset = Value("AlignmentOffset", Vector3d.Zero);
            return new GhVaColumnOption(StyleId(), Value("Profile", TbDbObjectId.Null), Value("Alignment", VaDbColumn.Alignment.kMiddleCenter), Value("Rotation", 0.0),
                Value("Height", 0.0), offset.X, offset.Y, Value("Mirrored", false), Value("InsertMark", VaDbColumn.InsertMark.kTriangular));
        }
    }
}
