using System;
using System.Runtime.InteropServices;
using TbDbDatabase = TbGh21.TbDbDatabase;
using TbDbEntity = TbGh21.TbDbEntity;
using TbDbIterator = TbGh21.TbDbIterator;
using TbDbObjectId = TbGh21.TbDbObjectId;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualArq = TbGh21.VisualArq;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Represents a guide.
    /// </summary>
    public class GhVaCurveGuide : GhVaProduct
    {
        #region Constructor / Destructor

        /// <summary>
        /// Fetches the native class descriptor once per type, before any instance is created, so
        /// the base product can recognise guide objects.
        /// </summary>
        static unsafe GhVaCurveGuide()
        {
            Class = VisualArq.GetCurveGuideClass();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuide" /> class.
        /// </summary>
        public GhVaCurveGuide(TbDbObjectId id)
            : base(id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuide" /> class.
        /// </summary>
        public GhVaCurveGuide(Guid guid)
            : base(guid)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuide" /> class.
        /// </summary>
        public GhVaCurveGuide()
        {
        }
        #endregion

        #region Other Functions

        /// <summary>
        /// Lets the base product code wrap a database id as a guide rather than as a generic
        /// product.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            GhVaProduct result = new GhVaCurveGuide(id);
            return result;
        }
        #endregion
    }
}
