/*
 * Wrapper type for VisualARQ stair objects. It can be built from an object id, a GUID or nothing,
 * and Instantiate makes a new stair wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaStair : GhVaProduct
    {
        public GhVaStair(TbDbObjectId id) : base(id) { }
        public GhVaStair(Guid guid) : base(guid) { }
        public GhVaStair() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaStair(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzl().
        /// </summary>
        static GhVaStair()
        {
            Class = Module1.dzl();
        }
    }
}
