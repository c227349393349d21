/*
 * Wraps a section style for Grasshopper on top of GhVaStyle. It can be created from an object id,
 * from a handle and name, or with no arguments.
 */
using TbGh21.Types;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaSectionStyle : GhVaStyle
    {
        public GhVaSectionStyle(TbDbObjectId objectId) : base(objectId)
        {
        }

        public GhVaSectionStyle(TbDbHandle h, string name) : base(h, name)
        {
        }

        public GhVaSectionStyle()
        {
        }

        public override string TypeName => "Section Style";

        public override bool CastFrom(object pObject)
        {
            return base.CastFrom(pObject);
        }

        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            return new GhVaSectionStyle(id);
        }

        protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* pObjectId, TbDbDatabase* pDatabase)
        {
            // Fills the caller's id storage with the section style table id of the given database
            // and returns that same pointer.
            vadbGetSectionStyleTableId(pObjectId, pDatabase);

            return pObjectId;
        }
    }
}
