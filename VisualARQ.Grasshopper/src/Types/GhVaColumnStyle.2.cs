using System.Runtime.InteropServices;
using TbDbDatabase = TbGh21.TbDbDatabase;
using TbDbObject = TbGh21.TbDbObject;
using TbDbObjectId = TbGh21.TbDbObjectId;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualArq = TbGh21.VisualArq;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Represents a Column Style.
    /// </summary>
    public class GhVaColumnStyle : GhVaStyle
    {
        #region Constructor / Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaColumnStyle" /> class.
        /// </summary>
        public GhVaColumnStyle(TbDbObjectId objectId)
          : base(objectId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaColumnStyle" /> class.
        /// </summary>
        public GhVaColumnStyle(TbGh21.TbDbHandle h, string name)
            : base(h, name)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaColumnStyle" /> class.
        /// </summary>
        public GhVaColumnStyle()
        {
        }

        #endregion

        /// <summary>
        /// Shown to users as the data type name in tooltips and conversion messages.
        /// </summary>
        public override string TypeName => "Column Style";

        /// <summary>
        /// The return value is marshalled as a one-byte boolean to match the native side of this
        /// interop type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(object pObject)
        {
            // Adds no column-specific conversion; any source the base style accepts is accepted
            // here.
            bool result = base.CastFrom(pObject);
            return result;
        }

        /// <summary>
        /// Lets the base class build correctly typed column styles from database ids, for example
        /// when listing the style table.
        /// </summary>
        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            GhVaStyle result = new GhVaColumnStyle(id);
            return result;
        }

        /// <summary>
        /// Writes the column style table id into the caller's buffer and returns that same pointer,
        /// so pResult must point to valid storage. The true argument is passed on to the native
        /// lookup unchanged.
        /// </summary>
        protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* pResult, TbDbDatabase* pDatabase)
        {
            VisualArq.dbGetColumnStyleTableId(pResult, pDatabase, true);
            return pResult;
        }
    }
}
