/*
 * Wrapper type for VisualARQ section objects. It can be built from an object id, a GUID or
 * nothing, and Instantiate makes a new section wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaSection : GhVaProduct
    {
        public GhVaSection(TbDbObjectId id) : base(id) { }
        public GhVaSection(Guid guid) : base(guid) { }
        public GhVaSection() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaSection(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzk().
        /// </summary>
        static GhVaSection()
        {
            Class = Module1.dzk();
        }
    }
}
