/*
 * Wraps a plan view style as a GhVaStyle. It keeps the base cast behaviour and overrides
 * Instantiate and GetTableID. GetTableID clears the output id and then lets
 * Module1.vadbGetPlanViewStyleTableId fill it for the given database.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using System.Runtime.InteropServices;
    using Quavevia;

    /// <summary>
    /// Retrieves or stores the data specific to the styles.
    /// </summary>
    public class GhVaPlanViewStyle : GhVaStyle
    {
        #region Constructors
        public GhVaPlanViewStyle(TbDbObjectId objectId) : base(objectId) { }
        public GhVaPlanViewStyle(TbDbHandle h, string name) : base(h, name) { }
        public GhVaPlanViewStyle() { }
        #endregion

        public override string TypeName => "Plan View Style";

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(Object pObject)
        {
            return base.CastFrom(pObject);
        }
        #region GhVaStyle specific methods
        public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaPlanViewStyle(id); }

        /// <summary>
        /// Zeroes the first eight bytes of the id before the call fills it. It returns the same
        /// pointer it was given, so the result can be used inline.
        /// </summary>
        unsafe protected override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(long*)e = 0;
            Module1.vadbGetPlanViewStyleTableId(e, pDatabase);
            return e;
        }
        #endregion
    }
}
