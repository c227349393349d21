using System.Resources;			//Added for Res-Class

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;

namespace VisualARQ.Grasshopper.Util
{
    public class ResourceClass
    {

        /// <summary>
        /// Get access to the resources of the ResourceCompiler
        /// </summary>
        /// <returns>Resources</returns>
        ///
        private static ResourceManager rm = null;

        /// <summary>
        /// The manager is created lazily on first call and then reused, so every caller shares one
        /// instance.
        /// </summary>
        public static ResourceManager getResource()
        {
            if (rm == null)
            {
                // "GhVa.resources" must be the embedded resource name inside the running assembly
                // (the manager adds ".resources" to the base name), or lookups fail when a resource
                // is read.
                rm = new ResourceManager("GhVa", System.Reflection.Assembly.GetExecutingAssembly());
            }
            return rm;
        }
    }
}
