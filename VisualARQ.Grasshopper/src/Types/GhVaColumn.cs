/*
 * Defines the column option object and the column product wrapper. The option exposes profile,
 * alignment, rotation, height, offset, mirroring and insertion-mark settings. The profile and
 * offset accessors fill a native struct supplied by the caller and return the same pointer for
 * direct use in native calls. The product type is bound to the native column class handle when it
 * is first used.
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
    ///     Option class for Column.
    ///   </para>
    /// </summary>
    public partial class GhVaColumnOption : TB_Option
    {

        public override string TypeName { get { return "Column Options"; } }

        public override string ToString()
        {
            return "Column Options";
        }

        /// <summary>
        /// Initialises the caller's id struct, sets it from the stored profile id and returns it;
        /// GC.KeepAlive holds this option alive until the native calls have finished.
        /// </summary>
        unsafe public TbDbObjectId* profileId(TbDbObjectId* profileId)
        {
            Module1.ObjectIdInit(profileId);
            Module1.ObjectIdSet(profileId, (System.IntPtr)this.mProfileId);
            GC.KeepAlive(this);
            return profileId;
        }

        public VaDbColumn.Alignment alignment()
        {
            return this.mAlignment;
        }

        public double rotation()
        {
            return this.mRotation;
        }

        public double height()
        {
            return this.mHeight;
        }


        /// <summary>
        /// Builds the 2D offset from the stored X and Y values in the caller's buffer and returns
        /// the same pointer.
        /// </summary>
        unsafe public TbGeVector2d* alignmentOffset(TbGeVector2d* alignmentOffset)
        {
            Module1.Vector2dInit(alignmentOffset, this.mAlignmentOffsetX, this.mAlignmentOffsetY);
            return alignmentOffset;
        }


        public bool mirrored()
        {
            return this.mMirrored;
        }

        public VaDbColumn.InsertMark insertionMark()
        {
            return this.mInsertionMark;
        }


    }

    /// <summary>
    ///   <para>
    ///     Product class for Column.
    ///   </para>
    /// </summary>
    public partial class GhVaColumn : GhVaProduct
    { 
        public GhVaColumn(TbDbObjectId id) : base(id)
        {
        }

        public GhVaColumn(Guid guid) : base(guid)
        {
        }

        public GhVaColumn() : base()
        {
        }
        
        /// <summary>
        /// Creates a column wrapper for the given id, so that a caller holding any GhVaProduct gets
        /// a column back.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaColumn(id);            
        }

        /// <summary>
        /// Runs once, before the type is first used, and binds it to the native column class
        /// handle.
        /// </summary>
        unsafe static GhVaColumn()
        {
            Class = Module1.GetColumnClass();
        }

    }

}
