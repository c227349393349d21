/*
 * Wrapper type for VisualARQ window objects. It can be built from an object id, a GUID or nothing,
 * and Instantiate makes a new window wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaWindow : GhVaProduct
    {
        public GhVaWindow(TbDbObjectId id) : base(id) { }
        public GhVaWindow(Guid guid) : base(guid) { }
        public GhVaWindow() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaWindow(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzp().
        /// </summary>
        static GhVaWindow()
        {
            Class = Module1.dzp();
        }
    }
}
