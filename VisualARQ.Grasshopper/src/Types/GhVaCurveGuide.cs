using System;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Provides a wrapper for <see cref="VisualARQ.CurveGuide"/> that can be used in Grasshopper Params.
    /// </summary>
    public partial class GhVaCurveGuide : GhVaProduct
    {

        /// <summary>
        /// Looks up the native guide class once per type, before any instance is made.
        /// </summary>
        static unsafe GhVaCurveGuide()
        {
            Class = Module1.GetCurveGuideClass();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuide"/> class.
        /// </summary>
        /// <param name="id">The object id.</param>
        public GhVaCurveGuide(TbDbObjectId id)
          : base(id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuide"/> class from a GUID.
        /// </summary>
        /// <param name="guid">The GUID.</param>
        public GhVaCurveGuide(Guid guid)
          : base(guid)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuide"/> class.
        /// </summary>
        public GhVaCurveGuide()
        {
        }

        /// <summary>
        /// Lets the base class build a guide wrapper of the right type from an object id.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id) => new GhVaCurveGuide(id);
    }
}
