using System;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// The application root the plug-in runs under. Components that belong only to the plug-in's
    /// own root compare the kernel's root with VARCH_Root.
    /// </summary>
    public static class VA_Base
    {
        /// <summary>
        /// The id of the plug-in's own application root.
        /// </summary>
        public static readonly Guid VARCH_Root = new Guid("{3C1F7B52-8E0A-4D69-B2C4-5A7E9D1F0B38}");

        /// <summary>
        /// The id of the root the kernel runs under.
        /// </summary>
        public static Guid RootGuid
        {
            get { return Tibo.Kernel.RootGuid; }
        }
    }
}
