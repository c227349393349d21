/*
 * Wall settings and the wall wrapper. GhVaWallOption stores a style id through TB_Option plus
 * alignment, alignment offset and height, all returned as stored. GhVaWall derives from GhVaHost,
 * so its path curve and surface methods come from there, and Instantiate wraps a new id.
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
    public partial class GhVaWallOption : TB_Option
    {
        public GhVaWallOption(TbDbObjectId styleId, VaDbWall.Alignment alignment, double alignmentOffset, double height)
            : base(styleId)
        {
            // Values are kept as passed; nothing rejects a negative offset or a zero height.
            mAlignment = alignment;
            mAlignmentOffset = alignmentOffset;
            mHeight = height;
        }

        public GhVaWallOption()
        {
            // Defaults: aligned on the wall axis, with zero offset and zero height.
            mAlignment = VaDbWall.Alignment.kWALL_AXIS;
            mAlignmentOffset = 0.0;
            mHeight = 0.0;
        }

        public override string TypeName
        {
            get { return "Wall Options"; }
        }

        public override string ToString()
        {
            return "Wall Options";
        }

        public VaDbWall.Alignment alignment()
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

    public class GhVaWall : GhVaHost
    {
        public GhVaWall(TbDbObjectId id)
            : base(id)
        { }
        public GhVaWall(Guid guid)
            : base(guid)
        { }

        public GhVaWall()
        {

        }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaWall(id);
        }
    }
} // namespace
