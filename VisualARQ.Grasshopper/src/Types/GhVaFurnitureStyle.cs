/*
 * Wraps a furniture style database object for Grasshopper. Instantiate lets generic style code
 * create furniture-style wrappers from an object id. GetTableID points that code to the furniture
 * style table of a given database.
 */
using Grasshopper.Kernel;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaFurnitureStyle : GhVaStyle
    {
        public GhVaFurnitureStyle(TbDbObjectId objectId) : base(objectId) { }
        public GhVaFurnitureStyle(TbDbHandle h, string name) : base(h, name) { }
        public GhVaFurnitureStyle() : base() { }

        public override string TypeName => "Furniture Style";

        /// <summary>
        /// Casting adds no furniture-specific conversions and relies entirely on GhVaStyle.
        /// </summary>
        public override bool CastFrom(object pObject)
        {
            return base.CastFrom(pObject);
        }

        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            return new GhVaFurnitureStyle(id);
        }

        /// <summary>
        /// The output id is reset to its default before the lookup, so a lookup that writes nothing
        /// leaves a default id and not stale data. The same pointer that was passed in is returned.
        /// </summary>
        protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* tableId, TbDbDatabase* pDatabase)
        {
            *tableId = default(TbDbObjectId);
            Module1.vadbGetFurnitureStyleTableId(tableId, pDatabase, true);
            return tableId;
        }
    }
}
