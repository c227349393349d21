/*
 * Wrapper type for VisualARQ user element objects. It can be built from an object id, a GUID or
 * nothing, and Instantiate makes a new user element wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaUserElement : GhVaProduct
    {
        public GhVaUserElement(TbDbObjectId id) : base(id) { }
        public GhVaUserElement(Guid guid) : base(guid) { }
        public GhVaUserElement() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaUserElement(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzh().
        /// </summary>
        static GhVaUserElement()
        {
            Class = Module1.dzh();
        }
    }
}
