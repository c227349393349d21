/*
 * Slab wrapper derived from GhVaHost. It can be built from an object id, a GUID or nothing, and
 * Instantiate makes a new slab wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaSlab : GhVaHost
    {
        public GhVaSlab(TbDbObjectId id) : base(id) { }
        public GhVaSlab(Guid guid) : base(guid) { }
        public GhVaSlab() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaSlab(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzn().
        /// </summary>
        static GhVaSlab()
        {
            Class = Module1.dzn();
        }
    }
}
