/*
 * Defines the space options value and the space product wrapper. GhVaSpaceOption adds a height,
 * read back through height(), to the style id held by its TB_Option base. GhVaSpace is a
 * GhVaProduct whose static constructor assigns the shared Class.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using Quavevia;
    using TB = Quavevia;
    using Quavevia.Collection;
    using Quavevia.Grasshopper;
    using Grasshopper;
    using Rhino;
    using Rhino.Geometry;
    using VisualARQ.Grasshopper.Parameters;

    /// <summary>
    /// Retrieves or stores the data specific to the Options/RelData object.
    /// </summary>
    public class GhVaSpaceOption : TB_Option
    {
        #region Constructor
        /// <summary>
        /// Stores the height as given, with no range check.
        /// </summary>
        public GhVaSpaceOption(TbDbObjectId styleId, double height) : base(styleId)
        {
            mHeight = height;
        }

        public GhVaSpaceOption() : base() {}
        #endregion

        public override string TypeName => "Space Options";
        public override string ToString() { return "Space Options"; }
        #region Instance Properties/Methods

        public double height() { return mHeight; }
        #endregion
    }

    # region Space
    /// <summary>
    /// Retrieves or stores the data specific to the element object.
    /// </summary>
    public class GhVaSpace : GhVaProduct
    {
        #region Constructors
        public GhVaSpace(TbDbObjectId id) : base(id) { }
        public GhVaSpace(Guid guid) : base(guid) { }
        public GhVaSpace() { }
        #endregion

        #region GhVaProduct specific methods
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            // Returns a GhVaSpace for the id, so rebuilding from an id keeps the space type.
            return new GhVaSpace(id);
        }
        #endregion

        static unsafe GhVaSpace()
        {
            // Class is assigned from the value Module1.eap() returns.
            Class = Module1.eap();
        }
    }
    #endregion
}
