/*
 * Column settings and the column wrapper. GhVaColumnOption returns its stored profile, alignment,
 * rotation, height, mirror flag and insertion mark unchanged through read-only methods. GhVaColumn
 * wraps a column id, and Instantiate builds a new one for another id.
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
    public partial class GhVaColumnOption : TB_Option
    {
        public override string TypeName
        {
            get { return "Column Options"; }
        }

        public override string ToString()
        {
            return "Column Options";
        }

        /// <summary>
        /// Fills the caller's buffer with mProfileId and returns the same pointer.
        /// </summary>
        public unsafe TbDbObjectId* profileId(TbDbObjectId* profile)
        {
            *profile = mProfileId;
            GC.KeepAlive(this);
            return profile;
        }

        public VaDbColumn.Alignment alignment()
        {
            return mAlignment;
        }

        public double rotation()
        {
            return mRotation;
        }

        /// <summary>
        /// Height is returned as stored, with no check for zero or negative values.
        /// </summary>
        public double height()
        {
            return mHeight;
        }

        public bool mirrored()
        {
            return mMirrored;
        }

        public VaDbColumn.InsertMark insertionMark()
        {
            return mInsertionMark;
        }
    }

    public class GhVaColumn : GhVaProduct
    {
        public GhVaColumn(TbDbObjectId id)
            : base(id)
        { }
        public GhVaColumn(Guid guid)
            : base(guid)
        { }

        public GhVaColumn()
        {

        }
        /// <summary>
        /// Each call creates a separate wrapper, so two results for one id are different objects.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaColumn(id);
        }
    }
} // namespace
