/*
 * Defines the window style and opening style types on top of GhVaStyle. Each adds a type name, a
 * factory that builds its own subtype from an object id, and a lookup that writes the id of its
 * own style table into a buffer supplied by the caller.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using static TbDb.Db;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaWindowStyle : GhVaStyle
    {
        public GhVaWindowStyle(TbDbObjectId objectId) : base(objectId) { }
        public GhVaWindowStyle(TbDbHandle h, string name) : base(h, name) { }

        public GhVaWindowStyle() { }
        public override string TypeName => "Window Style";

        /// <summary>
        /// Casting is handed to GhVaStyle, and the attribute marshals the bool result as a single
        /// byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool CastFrom(object pObject)
        {
            var result = base.CastFrom(pObject);
            return result;
        }

        /// <summary>
        /// Returns a new GhVaWindowStyle, so code that works through GhVaStyle keeps the concrete
        /// type.
        /// </summary>
        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            var s = new GhVaWindowStyle(id);
            return s;
        }

        /// <summary>
        /// Runs TbDbObjectId.vanew on the caller's buffer, then lets vadbGetWindowStyleTableId fill
        /// it from the given database. The same pointer that was passed in is returned.
        /// </summary>
        protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* pointer, TbDbDatabase* pDatabase)
        {
            TbDbObjectId.vanew(pointer);

            vadbGetWindowStyleTableId(pointer, pDatabase, true);
            return pointer;
        }
    }
    public class GhVaOpeningStyle : GhVaStyle
    {
        public GhVaOpeningStyle(TbDbObjectId objectId) : base(objectId) { }
        public GhVaOpeningStyle(TbDbHandle h, string name) : base(h, name) { }

        public GhVaOpeningStyle() { }
        public override string TypeName => "Opening Style";

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool CastFrom(object pObject)
        {
            var result = base.CastFrom(pObject);
            return result;
        }

        /// <summary>
        /// Returns a new GhVaOpeningStyle, so the base class builds the opening subtype.
        /// </summary>
        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            var s = new GhVaOpeningStyle(id);
            return s;
        }

        /// <summary>
        /// Follows the same steps as the window style lookup but reads the opening style table.
        /// </summary>
        protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* pointer, TbDbDatabase* pDatabase)
        {
            TbDbObjectId.vanew(pointer);

            vadbGetOpeningStyleTableId(pointer, pDatabase, true);
            return pointer;
        }
    }
}
