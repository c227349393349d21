/*
 * Roof wrapper derived from GhVaHost. It can be built from an object id, a GUID or nothing, and
 * Instantiate makes a new roof wrapper from an id.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public class GhVaRoof : GhVaHost
    {
        public GhVaRoof(TbDbObjectId id) : base(id) { }
        public GhVaRoof(Guid guid) : base(guid) { }
        public GhVaRoof() { }
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaRoof(id);
        }

        /// <summary>
        /// Runs once before the type is first used and sets the inherited Class value from
        /// Module1.dzi().
        /// </summary>
        static GhVaRoof()
        {
            Class = Module1.dzi();
        }
    }
}
