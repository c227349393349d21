/*
 * Door settings and the door wrapper. GhVaDoorOption extends the shared opening options with
 * opening side, aperture, maximum aperture and cut depth. Its full constructor passes the shared
 * values up to GhVaOpeningOption and keeps the rest here. GhVaDoor wraps a door id, and its static
 * constructor binds Class to the door class.
 */
using System;
using Rhino.Geometry;
using VisualARQ;
using Tibo;
using Quavevia;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaDoorOption : GhVaOpeningOption
    {
        public GhVaDoorOption(TbDbObjectId styleId, TbDbObjectId profileId, VaDbOpening.VerticalAlignment verticalAlignment,
                              VaDbOpening.HorizontalAlignment horizontalAlignment, VaDbOpening.Alignment insertAlignment,
                              double alignmentOffset, VaDbOpening.OpeningSide openingSide, double aperture, double elevation, double maxAperture, double cutDepth)
            : base(styleId, profileId, verticalAlignment, horizontalAlignment, insertAlignment, alignmentOffset, elevation)
        {
            // Only the door-specific values are set here; style, profile, alignments, offset and
            // elevation have already been stored by the base constructor.
            mOpeningSide = openingSide;
            mAperture = aperture;
            mMaxAperture = maxAperture;
            mCutDepth = cutDepth;
        }

        public GhVaDoorOption()
        {
            // Defaults: left opening side, aperture 0, maximum aperture 0.5, elevation 0 and cut
            // depth 0.
            mOpeningSide = VaDbOpening.OpeningSide.kLeft;
            mAperture = 0.0;
            mMaxAperture = 0.5;
            mElevation = 0.0;
            mCutDepth = 0.0;
        }

        public override string TypeName
        {
            get { return "Door Options"; }
        }

        public override string ToString()
        {
            return "Door Options";
        }

        public VaDbOpening.OpeningSide openingSide()
        {
            return mOpeningSide;
        }

        public double aperture()
        {
            return mAperture;
        }

        public double maxAperture()
        {
            return mMaxAperture;
        }

        public double cutDepth()
        {
            return mCutDepth;
        }
    }

    public partial class GhVaDoor : GhVaProduct
    {
        public GhVaDoor(TbDbObjectId id)
            : base(id)
        { }
        public GhVaDoor(Guid guid)
            : base(guid)
        { }

        public GhVaDoor()
        {

        }
        /// <summary>
        /// Returns a fresh GhVaDoor for the id.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaDoor(id);
        }

        unsafe static GhVaDoor()
        {
            Class = Module1.DoorClass();
        }
    }
} // namespace
