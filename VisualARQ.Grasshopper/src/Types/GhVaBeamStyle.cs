/*
 * Wraps a beam style as a GhVaStyle, supplying the beam-specific type name, instance factory and
 * style table lookup.
 */
namespace VisualARQ.Grasshopper.Types
{
    public class GhVaBeamStyle : GhVaStyle
    {
        public GhVaBeamStyle(TbDbObjectId objectId) : base(objectId)
        {
        }

        public GhVaBeamStyle(TbDbHandle h, string name) : base(h, name)
        {
        }

        public GhVaBeamStyle()
        {
        }

        public override string TypeName => "Beam Style";

        public override bool CastFrom(object pObject)
        {
            return base.CastFrom(pObject);
        }

        public override GhVaStyle Instantiate(TbDbObjectId id) => new GhVaBeamStyle(id);

        /// <summary>
        /// Zeroes the id at e before asking for the beam style table of pDatabase, then returns the
        /// same pointer.
        /// </summary>
        protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(long*) e = 0;
            Module1.vadbGetBeamStyleTableId(e, pDatabase, true);
            return e;
        }
    }
}
