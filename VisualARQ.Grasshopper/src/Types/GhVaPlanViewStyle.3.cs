/*
 * Wraps a plan view style for Grasshopper. The constructors forward to GhVaStyle, Instantiate
 * builds this same type from a database id, and GetTableID asks the native module for the plan
 * view style table of a given database.
 */
using System.Runtime.InteropServices;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaPlanViewStyle : GhVaStyle
    {
        public GhVaPlanViewStyle(TbDbObjectId objectId) : base(objectId)
        {
        }

        public GhVaPlanViewStyle(TbDbHandle h, string name) : base(h, name)
        {
        }

        public GhVaPlanViewStyle()
        {
        }

        public override string TypeName => "Plan View Style";

        /// <summary>
        /// The MarshalAs attribute makes the bool return cross the native boundary as one byte. The
        /// method itself only forwards to the base class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(object pObject)
        {
            return base.CastFrom(pObject);
        }

        /// <summary>
        /// Returns the plan view subtype, so styles built from an id keep this TypeName and table
        /// lookup.
        /// </summary>
        public override GhVaStyle Instantiate(TbDbObjectId id)
        {
            return new GhVaPlanViewStyle(id);
        }

        /// <summary>
        /// The id is cleared as a 64-bit value before the native call fills it. The same pointer is
        /// then returned to the caller.
        /// </summary>
        protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* id, TbDbDatabase* pDatabase)
        {
            *(long*)id = 0L;
            Module1.vadbGetPlanViewStyleTableId(id, pDatabase);
            return id;
        }
    }
}
