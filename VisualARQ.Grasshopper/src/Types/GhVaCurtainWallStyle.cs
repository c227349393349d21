/*
 * Curtain wall style type. Its constructors forward to GhVaStyle, Instantiate makes this subtype
 * from an id, and GetTableID points at the curtain wall style table.
 */
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaCurtainWallStyle : GhVaStyle
    {
        public GhVaCurtainWallStyle(TbDbObjectId id) : base(id) { }
        public GhVaCurtainWallStyle(TbDbHandle h, string name) : base(h, name) { }
        public GhVaCurtainWallStyle() : base() { }
        public override string TypeName => "Curtain Wall Style";

        public override bool CastFrom(object pObject) => base.CastFrom(pObject);

        public override GhVaStyle Instantiate(TbDbObjectId id) => new GhVaCurtainWallStyle(id);

        unsafe protected override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(ulong*)e= 0;
            // The id is cleared first, then this native call writes into it the table's id for
            // pDatabase. The caller's own buffer is returned.
            Module1.vadbGetCurtainWallStyleTableId(e, pDatabase);
            return e;
        }
    }
}
