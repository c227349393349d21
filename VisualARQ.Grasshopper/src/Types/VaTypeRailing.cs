/*
 * Railing settings and the railing wrapper. The option stores style, alignment, offset and height
 * and returns them unchanged. GhVaRailing wraps a railing id, builds a new one per id in
 * Instantiate, and binds Class to the railing class in its static constructor.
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
    public partial class GhVaRailingOption : TB_Option
    {
        /// <summary>
        /// The style id goes to TB_Option; the other three values are kept exactly as passed, with
        /// no range checks.
        /// </summary>
        public GhVaRailingOption(TbDbObjectId styleId, VaDbRailing.Alignment alignment, double alignmentOffset, double height)
            : base(styleId)
        {
            mAlignment = alignment;
            mAlignmentOffset = alignmentOffset;
            mHeight = height;
        }

        public override string TypeName
        {
            get { return "Railing Options"; }
        }

        public override string ToString()
        {
            return "Railing Options";
        }

        public VaDbRailing.Alignment alignment()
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

    public partial class GhVaRailing : GhVaProduct
    {
        public GhVaRailing(TbDbObjectId id)
            : base(id)
        { }
        public GhVaRailing(Guid guid)
            : base(guid)
        { }

        public GhVaRailing()
        {

        }
        /// <summary>
        /// Each call gives a separate object, even for the same id.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaRailing(id);
        }

        static unsafe GhVaRailing()
        {
            Class = Module1.GetRailingRxClass();
        }
    }
} // namespace
