/*
 * Defines the wall option object and the wall product wrapper. The option stores a style id
 * together with an alignment, an alignment offset and a height, and returns each through an
 * accessor. The parameterless constructor supplies default values. The product derives from
 * GhVaHost, creates wall wrappers from object ids, and is bound to the native wall class handle
 * when it is first used.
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
    ///     Option class for Wall.
    ///   </para>
    /// </summary>
    public partial class GhVaWallOption : TB_Option
    {   
        /// <summary>
        /// The style id goes to the TB_Option base, and alignment, offset and height are stored
        /// exactly as passed.
        /// </summary>
        public GhVaWallOption(TbDbObjectId styleId, VaDbWall.Alignment alignment, double alignmentOffset, double height) : base(styleId)
        {
            this.mAlignment = alignment;
            this.mAlignmentOffset = alignmentOffset;
            this.mHeight = height;
        }

        /// <summary>
        /// Defaults are center alignment, zero offset and zero height.
        /// </summary>
        public GhVaWallOption()
        {
            mAlignment = VaDbWall.Alignment.kCenter;
            mAlignmentOffset = 0;
            mHeight = 0;
        }

        public override string TypeName { get { return "Wall Options"; } }

        public override string ToString()
        {
            return "Wall Options";
        }

        public VaDbWall.Alignment alignment()
        {
            return this.mAlignment;
        }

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
    ///     Product class for Wall.
    ///   </para>
    /// </summary>
    public partial class GhVaWall : GhVaHost
    {

        public GhVaWall(TbDbObjectId id) : base(id)
        {
        }

        public GhVaWall(Guid guid) : base(guid)
        {
        }

        public GhVaWall() : base()
        {
        }


        /// <summary>
        ///   <para>
        ///     Creates an instance for Wall.
        ///   </para>
        /// </summary>
        /// <param name="id">
        ///   <para>TbDbObjectId structure.</para>
        /// </param>
        /// <returns>
        ///   <para>A new instance of GhVaWall.</para>
        /// </returns>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaWall(id);
        }

        /// <summary>
        /// Runs once, before the type is first used, and replaces the host class handle with the
        /// native wall class.
        /// </summary>
        unsafe static GhVaWall()
        {
            Class = Module1.WallRxClass();
        }

    }

}
