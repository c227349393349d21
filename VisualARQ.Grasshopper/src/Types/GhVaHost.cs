/*
 * Base wrapper for products that can host others. The path methods clear the output pointer and
 * return eUndefined, so callers must test the status before using it, and derived types may
 * override them.
 */
using System;
using Rhino.Geometry;
using VisualARQ;
using Tibo;
using Quavevia;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaHost : GhVaProduct
    {
        public GhVaHost(TbDbObjectId id)
            : base(id)
        { }
        public GhVaHost(Guid guid)
            : base(guid)
        { }

        public GhVaHost()
        {

        }

        public virtual unsafe ErrorStatus TbGePathCurve(TbGeCurve3d** pCurve)
        {
            *pCurve = null;
            return ErrorStatus.eUndefined;
        }
        public virtual unsafe ErrorStatus TbGePathSurface(Point3d pos, TbGeBrepSurface** pSrf)
        {
            *pSrf = null;
            return ErrorStatus.eUndefined;
        }

        /// <summary>
        /// Binds Class to the product class when the type is first used.
        /// </summary>
        unsafe static GhVaHost()
        {
            Class = Module1.GetProductClass();
        }
    }
} // namespace
