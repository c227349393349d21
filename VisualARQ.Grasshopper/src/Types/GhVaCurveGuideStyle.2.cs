/*
 * Declares the guide style type. It gives itself a type name, creates new instances of itself from
 * object ids through Instantiate, and finds its style table in the database through a native call.
 */
using System.Runtime.InteropServices;
using Tbgh;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// GhVaCurveGuideStyle class.
    /// </summary>
    public class GhVaCurveGuideStyle : GhVaStyle
    {
        #region Constructors

        public GhVaCurveGuideStyle(TbDbObjectId objectId) : base(objectId) { }

        public GhVaCurveGuideStyle(TbDbHandle h, string name) : base(h, name) { }

        public GhVaCurveGuideStyle() : base() { }

        #endregion

        public override string TypeName { get; } = "Guide Style";

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(object pObject)
        {
            return base.CastFrom(pObject);
        }

        public override GhVaStyle Instantiate(TbDbObjectId id) => new GhVaCurveGuideStyle(id);

        protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* pID, TbDbDatabase* pDatabase)
        {
            // The id is zeroed before the native call fills it, so any fields the call leaves
            // unset read as zero. The same pointer is then returned to the caller.
            memset(pID, 0, (ulong)sizeof(TbDbObjectId));
            vadbGetCurveGuideStyleTableId(pID, pDatabase);
            return pID;
        }
        
    }

}
