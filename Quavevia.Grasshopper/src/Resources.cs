using System.Resources;

namespace Quavevia.Grasshopper
{
    /// <summary>
    /// The library's resource set: the icons of its parameters, under the parameter's name.
    /// </summary>
    internal static class Resources
    {
        static ResourceManager s_resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (s_resourceManager == null)
                    s_resourceManager = new ResourceManager("Quavevia.Grasshopper.Resources", typeof(Resources).Assembly);
                return s_resourceManager;
            }
        }
    }
}
