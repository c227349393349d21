/*
 * Grasshopper value for a section view style, kept as the id of the style in the kernel database.
 * The three constructors wrap an id, a handle with a name, or nothing. The empty style is the one
 * the components in this program output for a null id and take as the default. Instantiate and
 * GetTableID tie the type to section view styles: the first wraps an id in this type, and the
 * second looks up the section view style table of a database.
 */
using Grasshopper.Kernel.Types;
using Quavevia;
using Quavevia.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Represents a section view style and defines the behavior of Grasshopper
    /// components that process section view styles.
    /// </summary>
    public class GhVaSectionViewStyle : GhVaStyle
    {
        #region Constructor
        public GhVaSectionViewStyle(TbDbObjectId objectId) : base(objectId)
        {
        }

        public GhVaSectionViewStyle(TbDbHandle h, string name) : base(h, name)
        {
        }

        /// <summary>
        /// Empty style, output for a null style id and read by the create components as the
        /// default.
        /// </summary>
        public GhVaSectionViewStyle() : base() { }
        #endregion

        #region TB_Object Methods
        #region Properties
        /// A name for this type.
        public override string TypeName
        {
            get { return "Section View Style"; }
        }
        #endregion

        #region Methods

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool CastFrom
        (
          object pObject
        )
        {
            bool result;

            // No conversions are added here; the base alone decides what can be cast.
            result = base.CastFrom(pObject);

            return result;
        }
        #endregion

        #region Additional Methods
        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            // Wraps the id in this type, so values made from an id stay section view styles.
            return new GhVaSectionViewStyle(id);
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
            Module1.vadbGetSectionViewStyleTableId(ret, pDatabase);

            return ret;
        }
        #endregion
        #endregion
    }
}
