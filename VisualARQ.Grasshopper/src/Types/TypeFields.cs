/*
 * Declares the private fields of each element's option class, plus a few parameterless
 * constructors that preset an alignment or text. Each element's Option method reads its kernel
 * object's values, with fallbacks, and passes them to an option constructor that fills these
 * fields. GhVaProduct's fields back its preview: UpdatePreview fills the geometry list only while
 * it is null and clears the wire and mesh lists at the same time.
 */
using System.Collections.Generic;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    // The values the options hold, and the preview caches of the products.

    public partial class GhVaWallOption
    {
        VaDbWall.Alignment mAlignment;
        double mAlignmentOffset;
        /// <summary>
        /// GhVaWall.Option passes zero here when the wall holds no "Height" value.
        /// </summary>
        double mHeight;
    }

    public partial class GhVaCurtainWallOption
    {
        VaDbCurtainWall.Alignment mAlignment;
        double mAlignmentOffset;
        double mHeight;

        /// <summary>
        /// Defaults are a centred curtain wall with no offset and a height of zero (the style's).
        /// </summary>
        public GhVaCurtainWallOption()
        {
            // These are the same values GhVaCurtainWall.Option falls back to when the kernel
            // object lacks them.
            mAlignment = VaDbCurtainWall.Alignment.kCenter;
            mAlignmentOffset = 0;
            mHeight = 0;
        }
    }

    public partial class GhVaBeamOption
    {
        TbDbObjectId mProfileId;
        VaDbBeam.ProfileAlignment mAlignment;
        double mRotation;
        int mStartMitter;
        int mEndMitter;
        bool mMirrored;
        double mAlignmentOffsetX;
        double mAlignmentOffsetY;
    }

    public partial class GhVaColumnOption
    {
        TbDbObjectId mProfileId;
        VaDbColumn.Alignment mAlignment;
        double mRotation;
        /// <summary>
        /// GhVaColumn.Option passes zero when the column holds no "Height" value.
        /// </summary>
        double mHeight;
        double mAlignmentOffsetX;
        double mAlignmentOffsetY;
        bool mMirrored;
        /// <summary>
        /// The parameterless constructor presets this to kTriangular, matching the fallback in
        /// GhVaColumn.Option.
        /// </summary>
        VaDbColumn.InsertMark mInsertionMark;
    }

    public partial class GhVaOpeningOption
    {
        TbDbObjectId mProfileId;
        VaDbOpening.VerticalAlignment mVerticalAlignment;
        VaDbOpening.HorizontalAlignment mHorizontalAlignment;
        VaDbOpening.Alignment mInsertAlignment;
        double mAlignmentOffset;
        /// <summary>
        /// Protected, so subclasses can read and set it directly.
        /// </summary>
        protected double mElevation;

        /// <summary>
        /// Leaves every field at its C# default: a default profile id, each enum at its zero-valued
        /// member, and zero offset and elevation.
        /// </summary>
        public GhVaOpeningOption()
        {
        }

        /// <summary>
        /// GhVaOpening.Option calls this with the kernel's values or its fallbacks (bottom, center,
        /// center, zero offset, zero elevation); nothing is range checked.
        /// </summary>
        public GhVaOpeningOption(TbDbObjectId styleId, TbDbObjectId profileId, VaDbOpening.VerticalAlignment verticalAlignment, VaDbOpening.HorizontalAlignment horizontalAlignment, VaDbOpening.Alignment insertAlignment, double alignmentOffset, double elevation)
            : base(styleId)
        {
            mProfileId = profileId;
            mVerticalAlignment = verticalAlignment;
            mHorizontalAlignment = horizontalAlignment;
            mInsertAlignment = insertAlignment;
            mAlignmentOffset = alignmentOffset;
            mElevation = elevation;
        }
    }

    public partial class GhVaDoorOption
    {
        VaDbOpening.OpeningSide mOpeningSide;
        double mAperture;
        /// <summary>
        /// GhVaDoor.Option passes 0.5 when the door holds no "MaxAperture", while a window falls
        /// back to zero.
        /// </summary>
        double mMaxAperture;
        double mCutDepth;
    }

    public partial class GhVaWindowOption
    {
        VaDbOpening.OpeningSide mOpeningSide;
        double mAperture;
        double mMaxAperture;
        double mCutDepth;
    }

    public partial class GhVaSlabOption
    {
        VaDbSlab.Alignment mAlignment;
        /// <summary>
        /// GhVaSlab.Option passes an empty list rather than null when the slab holds no
        /// "LayerThickness".
        /// </summary>
        List<double> mThickness;
        VaDbSlabStyle.EdgeCutType mEdgeCut;
    }

    public partial class GhVaRoofOption
    {
        VaDbRoof.RoofType mType;
        VaDbSlabStyle.EdgeCutType mEdgeCut;
        /// <summary>
        /// As with slab thicknesses, GhVaRoof.Option passes an empty list rather than null when no
        /// "Slopes" are stored.
        /// </summary>
        List<double> mSlopes;
        /// <summary>
        /// GhVaRoof.Option falls back to the world X axis here.
        /// </summary>
        Vector3d mDirection;
        double mTopHeight;
        VaDbSlab.Alignment mAlignment;
    }

    public partial class GhVaStairOption
    {
        VaDbStair.Alignment mAlignment;
        double mHeight;
        double mWidth;
        int mTreadCount;
        double mTread;
        double mStartSlabThickness;
        double mEndSlabThickness;

        /// <summary>
        /// Defaults are a centred stair whose sizes (zero) all come from its style.
        /// </summary>
        public GhVaStairOption()
        {
            // Only the alignment needs setting, since the numeric sizes already default to zero,
            // the same fallback GhVaStair.Option uses.
            mAlignment = VaDbStair.Alignment.kCenter;
        }
    }

    public partial class GhVaRailingOption
    {
        VaDbRailing.Alignment mAlignment;
        double mAlignmentOffset;
        double mHeight;

        /// <summary>
        /// Defaults are a centred railing with no offset and a height of zero (the style's).
        /// </summary>
        public GhVaRailingOption()
        {
            // The offset and height keep their default of zero, matching GhVaRailing.Option's
            // fallbacks.
            mAlignment = VaDbRailing.Alignment.kCenter;
        }
    }

    public partial class GhVaSpaceOption
    {
        double mHeight;
    }

    public partial class GhVaSectionOption
    {
        double mDepth;
        string mRefText;

        /// <summary>
        /// Defaults are a depth of zero (the style's) and no reference text.
        /// </summary>
        public GhVaSectionOption()
        {
            // Empty rather than null, matching the "" fallback that GhVaSection.Option reads for
            // "ReferenceText".
            mRefText = "";
        }
    }

    public partial class GhVaSectionViewOption
    {
        /// <summary>
        /// GhVaSectionView.Option reads "Title" with no fallback, so the title it passes in can be
        /// null.
        /// </summary>
        string mTitle;
        bool mShowProjections;
        bool mAutoUpdate;
    }

    public partial class GhVaPlanViewOption
    {
        string mTitle;
        /// <summary>
        /// GhVaPlanView.Option falls back to -2.0 for depth and 1.0 for scale.
        /// </summary>
        double mDepth;
        double mScale;
        bool mAutoUpdate;
        bool mShowBoundary;
        VaDbPlanView.PlanType mPlanType;
    }

    public partial class GhVaCurveGuideOption
    {
        string mLabel;
        double mTopElevation;
        double mBottomElevation;
    }

    public partial class GhVaFurnitureOption
    {
        double mRotation;
        /// <summary>
        /// A per-axis factor; (1, 1, 1) is the fallback when none is stored.
        /// </summary>
        Vector3d mScale;
    }

    public partial class GhVaUserElementOption
    {
        double mRotation;
        Vector3d mScale;
    }

    public partial class GhVaUserAnnotationOption
    {
        double mRotation;
        Vector3d mScale;
    }

    public partial class GhVaProduct
    {
        /// <summary>
        /// Null until UpdatePreview fills it from Geometry(); while it is set, UpdatePreview
        /// returns early, so it is rebuilt only after something resets it to null.
        /// </summary>
        List<GeometryBase> mPreviewGeometry;
        /// <summary>
        /// UpdatePreview sets this and mMeshes to null whenever it refills mPreviewGeometry, so
        /// stale caches are dropped along with the old geometry.
        /// </summary>
        List<Curve> mWires;
        List<TB_TextAttribs> mTexts;
        List<Mesh> mMeshes;
    }
}
