/*
 * Wraps a section view style for Grasshopper on top of GhVaStyle. It can be created from an object
 * id, from a handle and name, or with no arguments.
 */
using TbGh21.Types;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaSectionViewStyle : GhVaStyle
    {
        public GhVaSectionViewStyle(TbDbObjectId objectId) : base(objectId)
        {
        }

        public GhVaSectionViewStyle(TbDbHandle h, string name) : base(h, name)
        {
        }

        public GhVaSectionViewStyle()
        {
        }

        public override string TypeName => "Section View Style";

        public override bool CastFrom(object pObject)
        {
            return base.CastFrom(pObject);
        }

        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            // Returns the section view type, so a caller holding only a GhVaStyle still gets a
            // GhVaSectionViewStyle.
            return new GhVaSectionViewStyle(id);
        }

        protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* pObjectId, TbDbDatabase* pDatabase)
        {
            // Fills the caller's id storage with the section view style table id of the given
            // database and returns that same pointer.
            vadbGetSectionViewStyleTableId(pObjectId, pDatabase);

            return pObjectId;
        }
    }
}
