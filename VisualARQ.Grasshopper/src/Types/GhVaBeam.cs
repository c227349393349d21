/*
 * Defines the beam option object and the beam product wrapper. The option's accessors pass the
 * stored profile, alignment, rotation, miter and mirroring settings to native code. The
 * pointer-returning accessors fill a native struct supplied by the caller and return that same
 * pointer, so a call can be nested directly inside a native call. The product type is bound to the
 * native beam class handle by its static constructor.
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
using Rhino.DocObjects;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    ///   <para>
    ///     Option class for Beam.
    ///   </para>
    /// </summary>
    public partial class GhVaBeamOption : TB_Option
    {

        public override string TypeName { get { return "Beam Options"; } }

        public override string ToString()
        {
            return "Beam Options";
        }

        /// <summary>
        /// Initialises the caller's native id struct, copies the stored profile id into it and
        /// returns the same pointer; GC.KeepAlive keeps this option reachable through the native
        /// calls.
        /// </summary>
        unsafe public TbDbObjectId* profileId(TbDbObjectId* profileId)
        {
            Module1.ObjectIdInit(profileId);
            Module1.ObjectIdSet(profileId, (System.IntPtr)this.mProfileId);
            GC.KeepAlive(this);
            return profileId;
        }

        public VaDbBeam.ProfileAlignment alignment()
        {
            return this.mAlignment;
        }

        public double rotation()
        {
            return this.mRotation;
        }

        public int startMitter()
        {
            return this.mStartMitter;
        }


        public int endMitter()
        {
            return this.mEndMitter;
        }


        public bool mirrored()
        {
            return this.mMirrored;
        }


        /// <summary>
        /// Writes the stored X and Y alignment offsets into the caller's 2D vector and returns that
        /// pointer.
        /// </summary>
        unsafe public TbGeVector2d* alignmentOffset(TbGeVector2d* alignmentOffset)
        {
            Module1.Vector2dInit(alignmentOffset, this.mAlignmentOffsetX, this.mAlignmentOffsetY);
            return alignmentOffset;
        }


        /// <summary>
        /// Maps a miter code to a vector with only its Z component set. Codes 0 to 3 each give a
        /// distinct value, and any other code gives the same vector as code 0.
        /// </summary>
        unsafe public static TbGeVector3d* mitterFromInt(TbGeVector3d* vector, int mitter)
        {
            switch (mitter)
            {
                case 0:
                    Module1.Vector3dInit(vector, 0.0, 0.0, -1E+300);
                    return vector;
                case 1:

                    Module1.Vector3dInit(vector, 0.0, 0.0, -1E+301);
                    return vector;
                case 2:

                    Module1.Vector3dInit(vector, 0.0, 0.0, -1E+302);
                    return vector;
                case 3:

                    Module1.Vector3dInit(vector, 0.0, 0.0, -1E+303);
                    return vector;
                default:

                    Module1.Vector3dInit(vector, 0.0, 0.0, -1E+300);
                    return vector;
            }
        }


    }



    /// <summary>
    ///   <para>
    ///     Product class for Beam.
    ///   </para>
    /// </summary>
    public partial class GhVaBeam : GhVaProduct
    { 
        public GhVaBeam(TbDbObjectId id) : base(id)
        {
        }

        public GhVaBeam(Guid guid) : base(guid)
        {
        }

        public GhVaBeam() : base()
        {
        }
        
        /// <summary>
        /// Lets code that holds a GhVaProduct create a new beam wrapper for another object id.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaBeam(id);            
        }

        /// <summary>
        /// Runs once, before the type is first used, and binds it to the native beam class handle.
        /// </summary>
        unsafe static GhVaBeam()
        {
            Class = Module1.BeamClass();
        }

    }

}
