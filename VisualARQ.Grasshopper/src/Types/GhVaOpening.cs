/*
 * Grasshopper wrapper for an opening product: Instantiate builds a new GhVaOpening around an id,
 * and the static constructor binds Class to the opening class before first use.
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
    public partial class GhVaOpening : GhVaProduct
    {
        public GhVaOpening(TbDbObjectId id)
            : base(id)
        { }
        public GhVaOpening(Guid guid)
            : base(guid)
        { }

        public GhVaOpening()
        {

        }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaOpening(id);
        }

        static unsafe GhVaOpening()
        {
            Class = Module1.vadbGetOpeningClass();
        }
    }
} // namespace
