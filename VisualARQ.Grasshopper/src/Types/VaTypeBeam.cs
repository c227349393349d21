/*
 * Beam settings and the beam wrapper. GhVaBeamOption exposes the stored profile, alignment,
 * rotation, the two mitter values and the mirror flag through read-only methods. GhVaBeam wraps a
 * beam id and is produced by Instantiate.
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
    public partial class GhVaBeamOption : TB_Option
    {
        public override string TypeName
        {
            get { return "Beam Options"; }
        }

        public override string ToString()
        {
            return "Beam Options";
        }

        /// <summary>
        /// Writes mProfileId into the caller's storage and returns the same pointer rather than a
        /// new one.
        /// </summary>
        public unsafe TbDbObjectId* profileId(TbDbObjectId* profile)
        {
            *profile = mProfileId;
            GC.KeepAlive(this);
            return profile;
        }

        public VaDbBeam.ProfileAlignment alignment()
        {
            return mAlignment;
        }

        public double rotation()
        {
            return mRotation;
        }

        /// <summary>
        /// The mitter values are returned as the stored ints, with no range check here.
        /// </summary>
        public int startMitter()
        {
            return mStartMitter;
        }

        public int endMitter()
        {
            return mEndMitter;
        }

        public bool mirrored()
        {
            return mMirrored;
        }
    }

    public class GhVaBeam : GhVaProduct
    {
        public GhVaBeam(TbDbObjectId id)
            : base(id)
        { }
        public GhVaBeam(Guid guid)
            : base(guid)
        { }

        public GhVaBeam()
        {

        }
        /// <summary>
        /// Returns a new GhVaBeam for the id; this instance is not reused.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaBeam(id);
        }
    }
} // namespace
