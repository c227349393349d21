/*
 * Wrapper type for VisualARQ furniture objects. It can be built from an object id, a GUID or
 * nothing, and Instantiate makes a new furniture wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaFurniture : GhVaProduct
    {
        public GhVaFurniture(TbDbObjectId id) : base(id) { }
        public GhVaFurniture(Guid guid) : base(guid) { }
        public GhVaFurniture() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaFurniture(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzg().
        /// </summary>
        static GhVaFurniture()
        {
            Class = Module1.dzg();
        }
    }
}
