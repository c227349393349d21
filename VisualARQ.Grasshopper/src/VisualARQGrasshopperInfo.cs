using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper
{
    /// <summary>
    /// What Grasshopper shows of the plug-in, and how it finds it: the components, parameters and
    /// value lists of this assembly, in the VisualARQ category.
    /// </summary>
    public class VisualARQGrasshopperInfo : GH_AssemblyInfo
    {
        public override string Name
        {
            get { return "VisualARQ"; }
        }

        public override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("logo"); }
        }

        public override string Description
        {
            get { return "VisualARQ Grasshopper Components"; }
        }

        public override Guid Id
        {
            get { return new Guid("{5B0F7D9C-6E3A-4C52-9A1D-2F8E4B7C3A61}"); }
        }

        public override string Version
        {
            get { return "1.0.0"; }
        }
    }
}
