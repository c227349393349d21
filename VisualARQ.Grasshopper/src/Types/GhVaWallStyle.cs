/*
 * Wraps a wall style as a GhVaStyle, the type that the thickness component matches to read a
 * style's thickness. It keeps the base cast, returns a GhVaWallStyle from Instantiate, and
 * supplies GetTableID for the wall style table.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using System.Runtime.InteropServices;
    using Quavevia;

    /// <summary>
    /// Retrieves or stores the data specific to the object.
    /// </summary>
    public partial class GhVaWallStyle : GhVaStyle
    {
        #region Constructors
        public GhVaWallStyle(TbDbObjectId id) : base(id) { }
        public GhVaWallStyle(TbDbHandle h, string name) : base(h, name) { }
        public GhVaWallStyle() { }
        #endregion

        public override string TypeName => "Wall Style";

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(Object pObject)
        {
            return base.CastFrom(pObject);
        }
        #region Overrides
        public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaWallStyle(id); }
        /// <summary>
        /// Zeroes the first eight bytes of the id, then passes it with the database and true to
        /// Module1.vadbGetWallStyleTableId. Returns the same pointer it received.
        /// </summary>
        unsafe protected override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(long*)e = 0;
            Module1.vadbGetWallStyleTableId(e, pDatabase, true);
            return e;
        }
        #endregion
    }
}
