/*
 * Wraps a slab style as a GhVaStyle. It keeps the base cast, returns a GhVaSlabStyle from
 * Instantiate, and supplies GetTableID for the slab style table.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using System.Runtime.InteropServices;
    using Quavevia;

    /// <summary>
    /// Retrieves or stores the data specific to the object.
    /// </summary>
    public partial class GhVaSlabStyle : GhVaStyle
    {
        public GhVaSlabStyle(TbDbObjectId objectId) : base(objectId) { }
        public GhVaSlabStyle(TbDbHandle h, string name) : base(h, name) { }
        public GhVaSlabStyle() { }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(Object pObject)
        {
            return base.CastFrom(pObject);
        }

        public override string TypeName => "Slab Style";

        #region GhVaStyle specific methods
        public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaSlabStyle(id); }

        /// <summary>
        /// Zeroes the first eight bytes of the id, then passes it with the database and true to
        /// Module1.vadbGetSlabStyleTableId. Returns the same pointer it received.
        /// </summary>
        unsafe protected override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(long*)e = 0;
            Module1.vadbGetSlabStyleTableId(e, pDatabase, true);
            return e; 
        }
        #endregion
    }
}
