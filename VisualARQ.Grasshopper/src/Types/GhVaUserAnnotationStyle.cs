/*
 * Grasshopper value for an annotation style, kept as the id of the style in the kernel database. A
 * static constructor gives the type its kernel class once, before first use. Instantiate wraps an
 * id in this type, and GetTableID looks up the annotation style table of a database into the given
 * id.
 */
using Grasshopper.Kernel.Types;
using Quavevia;
using Quavevia.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Represents an annotatation style and defines the behavior of Grasshopper
    /// components that process section annotatation styles.
    /// </summary>
    public class GhVaUserAnnotationStyle : GhVaStyle
    {
        #region Constructor
        static unsafe GhVaUserAnnotationStyle()
        {
            // The static constructor runs once before any use of the type, so every instance sees
            // this class.
            Class = Module1.GetUserAnnotationStyleClass();
        }

        public GhVaUserAnnotationStyle(TbDbObjectId objectId) : base(objectId)
        {
        }

        public GhVaUserAnnotationStyle(TbDbHandle h, string name) : base(h, name)
        {
        }

        /// <summary>
        /// Empty style, output for a null style id and read by the create components as the
        /// default.
        /// </summary>
        public GhVaUserAnnotationStyle() : base() { }
        #endregion

        #region TB_Object Methods
        #region Properties
        /// A name for this type.
        public override string TypeName
        {
            get { return "Annotation Style"; }
        }
        #endregion

        #region Additional Methods
        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            // Wraps the id in this type, so values made from an id stay annotation styles.
            return new GhVaUserAnnotationStyle(id);
        }

        protected unsafe override TbDbObjectId* GetTableID
        (
          TbDbObjectId* ret,
          TbDbDatabase* pDatabase
        )
        {
            *(long*)ret = 0L;

            // ret is cleared before the lookup writes the table id into it, and the same pointer
            // is returned.
            Module1.vadbGetUserAnnotationStyleTableId(ret, pDatabase);

            return ret;
        }
        #endregion
        #endregion
    }
}
