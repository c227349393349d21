/*
 * Wraps a guide style id for Grasshopper, adding to GhVaStyle the type name, an Instantiate
 * factory and the guide style table lookup.
 */
using System;

namespace VisualARQ.Grasshopper.Types
{

    public class GhVaCurveGuideStyle : GhVaStyle
    {

        public GhVaCurveGuideStyle(TbDbObjectId objectId)
          : base(objectId)
        {
        }

        public GhVaCurveGuideStyle(TbDbHandle h, string name)
          : base(h, name)
        {
        }

        public GhVaCurveGuideStyle()
        {
        }

        public override string TypeName => "Guide Style";

        public override bool CastFrom(object pObject) => base.CastFrom(pObject);

        public override GhVaStyle Instantiate(TbDbObjectId id) => new GhVaCurveGuideStyle(id);

        /// <summary>
        /// Zeroes the caller's id buffer, lets the native call fill it with the table id, and
        /// returns that same pointer.
        /// </summary>
        unsafe protected override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
        {
            *(long*)e = 0;
            Module1.vadbGetCurveGuideStyleTableId(e, pDatabase);
            GC.KeepAlive(this);
            return e;
        }
    }
}
