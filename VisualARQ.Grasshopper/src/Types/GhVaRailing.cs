/*
 * Wrapper type for VisualARQ railing objects. It can be built from an object id, a GUID or
 * nothing, and Instantiate makes a new railing wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaRailing : GhVaProduct
    {
        public GhVaRailing(TbDbObjectId id) : base(id) { }
        public GhVaRailing(Guid guid) : base(guid) { }
        public GhVaRailing() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaRailing(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzm().
        /// </summary>
        static GhVaRailing()
        {
            Class = Module1.dzm();
        }
    }
}
