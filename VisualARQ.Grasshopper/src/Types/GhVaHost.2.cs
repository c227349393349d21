/*
 * Base for host products such as walls and curtain walls; it adds only forwarding constructors and
 * a static constructor that binds the type to the native product class handle.
 */
using Rhino;
using Quavevia.Grasshopper.Types;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using System;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    ///   <para>
    ///     Base class for VisualARQ hosts.
    ///   </para>
    /// </summary>
    public class GhVaHost : GhVaProduct
    {
        public GhVaHost(TbDbObjectId id)
          : base(id)
        {
        }

        public GhVaHost(Guid guid)
          : base(guid)
        {
        }

        /// <summary>
        /// Relies on the implicit call to GhVaProduct's parameterless constructor, which leaves the
        /// preview caches null.
        /// </summary>
        public GhVaHost()
        {
        }

        unsafe static GhVaHost()
        {
            Class = NativeMethods.ProductClass();
        }
    }
}
