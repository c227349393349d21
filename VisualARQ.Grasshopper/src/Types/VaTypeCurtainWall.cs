/*
 * Curtain wall settings and wrapper. The option's constructor hands the style id to TB_Option and
 * stores alignment, offset and height, which the read-only methods return as given.
 * GhVaCurtainWall derives from GhVaHost, so it inherits the path curve and surface methods, which
 * report eUndefined.
 */
using System;
using Rhino.Geometry;
using VisualARQ;
using Tibo;
using Quavevia;
using Quavevia.Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaCurtainWallOption : TB_Option
    {
        public GhVaCurtainWallOption(TbDbObjectId styleId, VaDbCurtainWall.Alignment alignment, double alignmentOffset, double height)
            : base(styleId)
        {
            // Values are stored as passed, with no range checks, so a zero or negative height is
            // kept.
            mAlignment = alignment;
            mAlignmentOffset = alignmentOffset;
            mHeight = height;
        }

        public override string TypeName
        {
            get { return "Curtain Wall Options"; }
        }

        public override string ToString()
        {
            return "Curtain Wall Options";
        }

        public VaDbCurtainWall.Alignment alignment()
        {
            return mAlignment;
        }

        public double alignmentOffset()
        {
            return mAlignmentOffset;
        }

        public double height()
        {
            return mHeight;
        }
    }

    public class GhVaCurtainWall : GhVaHost
    {
        public GhVaCurtainWall(TbDbObjectId id)
            : base(id)
        { }
        public GhVaCurtainWall(Guid guid)
            : base(guid)
        { }

        public GhVaCurtainWall()
        {

        }

        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaCurtainWall(id);
        }
    }
} // namespace
