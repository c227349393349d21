/*
 * Wraps a column style id for Grasshopper, adding to GhVaStyle the type name, an Instantiate
 * factory and the column style table lookup.
 */
using System;

namespace VisualARQ.Grasshopper.Types
{

    public class GhVaColumnStyle : GhVaStyle
    {
        public GhVaColumnStyle(TbDbObjectId objectId)
          : base(objectId)
        {
        }

        public GhVaColumnStyle(TbDbHandle h, string name)
          : base(h, name)
        {
        }

        public GhVaColumnStyle()
        {
        }

        public override string TypeName => "Column Style";

        public override bool CastFrom(object pObject) => base.CastFrom(pObject);

        public override GhVaStyle Instantiate(TbDbObjectId id) => new GhVaColumnStyle(id);

        /// <summary>
        /// Zeroes the caller's id buffer, lets the native call fill it with the table id, and
        /// returns that same pointer.
        /// </summary>
        unsafe protected override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(long*)e = 0;
            Module1.vadbGetColumnStyleTableId(e, pDatabase, true);
            GC.KeepAlive(this);
            return e;
        }
    }
}
