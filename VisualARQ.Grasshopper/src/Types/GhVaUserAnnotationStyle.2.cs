/*
 * Wraps an annotation style as a Grasshopper style value, and tells the GhVaStyle base how to make
 * instances and where to find the style table. The static constructor sets the shared Class once
 * for this type. Instantiate builds a new wrapper for a given object id. GetTableID fills the
 * caller's id buffer with the annotation style table id of the given database.
 */
namespace VisualARQ.Grasshopper.Types
{
    public class GhVaUserAnnotationStyle : GhVaStyle
    {
        static unsafe GhVaUserAnnotationStyle()
        {
            Class = VisualARQ.Module1.dzx();
        }

        public GhVaUserAnnotationStyle(VisualARQ.TbDbObjectId objectId) : base(objectId) { }

        public GhVaUserAnnotationStyle(VisualARQ.TbDbHandle h, string name) : base(h, name) { }

        public GhVaUserAnnotationStyle() { }

        public override string TypeName => "Annotation Style";

        /// <summary>
        /// Lets the base produce a wrapper of this concrete style type from an object id, instead
        /// of a plain GhVaStyle.
        /// </summary>
        public override GhVaStyle Instantiate(VisualARQ.TbDbObjectId id)
        {
            return new GhVaUserAnnotationStyle(id);
        }

        protected override unsafe VisualARQ.TbDbObjectId* GetTableID(VisualARQ.TbDbObjectId* pId, VisualARQ.TbDbDatabase* pDatabase)
        {
            VisualARQ.Module1.dgd(pId);
            // The table id is written into the caller's buffer pId, after Module1.dgd has been
            // applied to it.
            VisualARQ.Module1.vadbGetUserAnnotationStyleTableId(pId, pDatabase);

            // The same pointer is returned, not new storage, so the caller keeps ownership of the
            // buffer.
            return pId;
        }
    }
}
