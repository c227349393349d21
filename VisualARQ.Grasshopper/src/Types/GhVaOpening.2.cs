/*
 * Wrapper type for VisualARQ opening objects. It can be built from an object id, a GUID or
 * nothing, and Instantiate makes a new opening wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaOpening : GhVaProduct
    {
        public GhVaOpening(TbDbObjectId id) : base(id) { }
        public GhVaOpening(Guid guid) : base(guid) { }
        public GhVaOpening() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaOpening(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzo().
        /// </summary>
        static GhVaOpening()
        {
            Class = Module1.dzo();
        }
    }
}
