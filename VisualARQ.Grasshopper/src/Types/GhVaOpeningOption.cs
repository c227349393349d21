/*
 * Read-only view of the opening settings that door and window options inherit; the fields are
 * declared elsewhere in the partial class. TypeName and ToString give the same label.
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
    public partial class GhVaOpeningOption : TB_Option
    {
        public override string TypeName
        {
            get { return "Opening Options"; }
        }

        public override string ToString()
        {
            return "Opening Options";
        }

        /// <summary>
        /// Copies the stored profile id into the caller's buffer and returns that same pointer, so
        /// the result is valid only as long as the buffer is.
        /// </summary>
        public unsafe TbDbObjectId* profileId(TbDbObjectId* profile)
        {
            *profile = mProfileId;
            GC.KeepAlive(this);
            return profile;
        }

        public VaDbOpening.VerticalAlignment verticalAlignment()
        {
            return mVerticalAlignment;
        }

        public VaDbOpening.HorizontalAlignment horizontalAlignment()
        {
            return mHorizontalAlignment;
        }

        public VaDbOpening.Alignment insertAlignment()
        {
            return mInsertAlignment;
        }

        public double alignmentOffset()
        {
            return mAlignmentOffset;
        }

        public double elevation()
        {
            return mElevation;
        }
    }
} // namespace
