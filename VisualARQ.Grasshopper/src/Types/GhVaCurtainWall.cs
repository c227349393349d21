/*
 * Defines the curtain wall option object and the curtain wall product wrapper. The option stores a
 * style id together with an alignment, an alignment offset and a height, and returns each through
 * an accessor. The product derives from GhVaHost and is bound to the native curtain wall class
 * handle when it is first used.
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

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    ///   <para>
    ///     Option class for CurtainWall.
    ///   </para>
    /// </summary>
    public partial class GhVaCurtainWallOption : TB_Option
    {
        
        /// <summary>
        /// The style id goes to the TB_Option base, and the other three arguments are stored as
        /// given without any range check.
        /// </summary>
        public GhVaCurtainWallOption(TbDbObjectId styleId, VaDbCurtainWall.Alignment alignment, double alignmentOffset, double height) : base(styleId)
        {
            this.mAlignment = alignment;
            this.mAlignmentOffset = alignmentOffset;
            this.mHeight = height;
        }


        public override string TypeName { get { return "Curtain Wall Options"; } }

        public override string ToString()
        {
            return "Curtain Wall Options";
        }

        public VaDbCurtainWall.Alignment alignment()
        {
            return this.mAlignment;
        }

        /// <summary>
        /// Returns the single scalar offset that was stored at construction, unlike the beam and
        /// column options, which use a 2D offset.
        /// </summary>
        public double alignmentOffset()
        {
            return this.mAlignmentOffset;
        }

        public double height()
        {
            return this.mHeight;
        }
    }

    /// <summary>
    ///   <para>
    ///     Product class for Curtain Wall.
    ///   </para>
    /// </summary>
    public partial class GhVaCurtainWall : GhVaHost
    {

        public GhVaCurtainWall(TbDbObjectId id) : base(id)
        {
        }

        public GhVaCurtainWall(Guid guid) : base(guid)
        {
        }

        public GhVaCurtainWall() : base()
        {
        }


        /// <summary>
        ///   <para>
        ///     Creates an instance for Curtain Wall.
        ///   </para>
        /// </summary>
        /// <param name="id">
        ///   <para>TbDbObjectId structure.</para>
        /// </param>
        /// <returns>
        ///   <para>A new instance of GhVaCurtainWall.</para>
        /// </returns>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaCurtainWall(id);
        }

        /// <summary>
        /// Runs once, before the type is first used, and replaces the class handle with the native
        /// curtain wall class.
        /// </summary>
        unsafe static GhVaCurtainWall()
        {
            Class = Module1.CurtainWallClass();
        }
    }
}
