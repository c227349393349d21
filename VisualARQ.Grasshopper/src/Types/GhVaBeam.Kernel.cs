using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaBeamOption
    {
        /// <summary>
        /// The style and profile ids go as given (a null profile, or the default block, stands for
        /// the style's own); the other values are stored with no range check.
        /// </summary>
        public GhVaBeamOption(TbDbObjectId styleId, TbDbObjectId profileId, VaDbBeam.ProfileAlignment alignment, double rotation, int startMitter, int endMitter, bool mirrored, double alignmentOffsetX, double alignmentOffsetY) : base(styleId)
        {
            this.mProfileId = profileId;
            this.mAlignment = alignment;
            this.mRotation = rotation;
            this.mStartMitter = startMitter;
            this.mEndMitter = endMitter;
            this.mMirrored = mirrored;
            this.mAlignmentOffsetX = alignmentOffsetX;
            this.mAlignmentOffsetY = alignmentOffsetY;
        }

        /// <summary>
        /// Defaults are the default style and its own profile, centred on the path, with no rotation,
        /// automatic cuts, no mirroring and no offset.
        /// </summary>
        public GhVaBeamOption()
        {
            mAlignment = VaDbBeam.ProfileAlignment.kMiddleCenter;
        }
    }

    public partial class GhVaBeam
    {
        /// <summary>
        /// The options the beam was made with.
        /// </summary>
        public GhVaBeamOption Option()
        {
            Vector3d offset = Value("AlignmentOffset", Vector3d.Zero);
            return new GhVaBeamOption(StyleId(), Value("Profile", TbDbObjectId.Null), Value("Alignment", VaDbBeam.ProfileAlignment.kMiddleCenter), Value("ProfileRoll", 0.0),
                (int)Value("StartCut", Tibo.BeamsColumns.CutType.Auto), (int)Value("EndCut", Tibo.BeamsColumns.CutType.Auto), Value("Mirrored", false), offset.X, offset.Y);
        }

        /// <summary>
        /// The beam's plane at its start or end: square to its path, or with the end cuts, the plane
        /// its end is cut on; null when it has no path.
        /// </summary>
        public Plane? EndPlane(bool end, bool endCuts)
        {
            return DbObject == null ? null : Tibo.BeamsColumns.EndPlane(DbObject, end, endCuts);
        }
    }
}
