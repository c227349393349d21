/*
 * Defines the generic opening option object, the door option that extends it, and the door product
 * wrapper. The opening option returns a profile id, vertical, horizontal and insert alignments, an
 * alignment offset and an elevation. The door option adds the opening side, aperture, maximum
 * aperture and cut depth. The door product is bound to the native door class handle and creates
 * door wrappers from object ids.
 */
using Class = Quavevia.Grasshopper.TB_Class;

using Rhino;
using Quavevia.Grasshopper.Types;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using System;
using Rhino.Geometry;
using Quavevia;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    ///   <para>
    ///     Option class for Opening.
    ///   </para>
    /// </summary>
    public partial class GhVaOpeningOption : TB_Option
    {

        public override string TypeName { get { string typeName = "Opening Options"; return typeName; } }

        public override string ToString()
        {
            string toString = "Opening Options";
            return toString;
        }

        /// <summary>
        /// Fills the caller's native id struct from the stored profile id and returns the same
        /// pointer; GC.KeepAlive keeps this option reachable during the native calls.
        /// </summary>
        unsafe public TbDbObjectId* profileId(TbDbObjectId* profileId)
        {
            NativeMethods.ObjectIdInit(profileId);
            NativeMethods.ObjectIdSet(profileId, (System.IntPtr)this.mProfileId);
            GC.KeepAlive((object)this);
            return profileId;
        }

        public VaDbOpening.VerticalAlignment verticalAlignment()
        {
            // The cast returns the stored value as the VaDbOpening enum type that native code
            // expects.
            VaDbOpening.VerticalAlignment vertAlignment = (VaDbOpening.VerticalAlignment)this.mVerticalAlignment;
            return vertAlignment;
        }

        public VaDbOpening.HorizontalAlignment horizontalAlignment()
        {
            VaDbOpening.HorizontalAlignment horzAlignment = (VaDbOpening.HorizontalAlignment)this.mHorizontalAlignment;
            return horzAlignment;
        }

        public VaDbOpening.Alignment insertAlignment()
        {
            VaDbOpening.Alignment insertAlignment = (VaDbOpening.Alignment)this.mInsertAlignment;
            return insertAlignment;
        }

        public double alignmentOffset()
        {
            double alignmentOffset = this.mAlignmentOffset;
            return alignmentOffset;
        }

        public double elevation()
        {
            double elevation = this.mElevation;
            return elevation;
        }


    }

    /// <summary>
    ///   <para>
    ///     Option class for Door.
    ///   </para>
    /// </summary>
    public partial class GhVaDoorOption : GhVaOpeningOption
    {
        /// <summary>
        /// Passes the fields shared by all openings to the base option constructor, then stores the
        /// four door-specific values unchanged.
        /// </summary>
        public GhVaDoorOption(TbDbObjectId styleId, TbDbObjectId profileId,
            VaDbOpening.VerticalAlignment verticalAlignment,
            VaDbOpening.HorizontalAlignment horizontalAlignment,
            VaDbOpening.Alignment insertAlignment,
            double alignmentOffset, VaDbOpening.OpeningSide openingSide, double aperture,
            double elevation, double maxAperture, double cutDepth) 
            : base(styleId, profileId, verticalAlignment, horizontalAlignment, insertAlignment, alignmentOffset, elevation)
        {
            this.mOpeningSide = openingSide;
            this.mAperture = aperture;
            this.mMaxAperture = maxAperture;
            this.mCutDepth = cutDepth;
        }

        /// <summary>
        /// Defaults are left opening side, zero aperture, maximum aperture 0.5, and zero elevation
        /// and cut depth.
        /// </summary>
        public GhVaDoorOption() 
        {
            mOpeningSide = VaDbOpening.OpeningSide.kLeft;
            mAperture = 0.0;
            mMaxAperture = 0.5;
            mElevation = 0.0;
            mCutDepth = 0.0;
        }

        public override string TypeName { get { string typeName = "Door Options"; return typeName; } }

        public override string ToString()
        {
            string toString = "Door Options";
            return toString;
        }

        public VaDbOpening.OpeningSide openingSide()
        {
            VaDbOpening.OpeningSide openingSide = (VaDbOpening.OpeningSide)this.mOpeningSide;
            return openingSide;
        }

        public double aperture()
        {
            double aperture = this.mAperture;
            return aperture;
        }

        public double maxAperture()
        {
            double maxAperture = this.mMaxAperture;
            return maxAperture;
        }

        public double cutDepth()
        {
            double cutDepth = this.mCutDepth;
            return cutDepth;
        }
    }

    /// <summary>
    ///   <para>
    ///     Product class for Door.
    ///   </para>
    /// </summary>
    public class GhVaDoor : GhVaProduct
    { 
        public GhVaDoor(TbDbObjectId id) : base(id)
        {
        }

        public GhVaDoor(Guid guid) : base(guid)
        {
        }

        public GhVaDoor() : base()
        {
        }
        
        /// <summary>
        /// Returns a new door wrapper for the id, typed as GhVaProduct for callers that work with
        /// any product.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            GhVaProduct product = new GhVaDoor(id);
            return product;
        }

        /// <summary>
        /// Runs once, before the type is first used, and binds it to the native door class handle.
        /// </summary>
        unsafe static GhVaDoor()
        {
            Class = NativeMethods.DoorClass();
        }

    }
}
