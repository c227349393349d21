/*
 * Defines a hidden, generic Grasshopper parameter for any GhVaHost type. Every closed form of this
 * generic returns the same ComponentGuid and uses the wall parameter's icon. Its constructors pass
 * straight through to GhVaProductParamT.
 */
using Grasshopper.Kernel;
using System;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaHostParam<T> : GhVaProductParamT<T> where T : GhVaHost
    {
        public override Guid ComponentGuid => new Guid("{E7B1BBEE-2A86-44BC-AAB1-09E66DE63360}");
        public override GH_Exposure Exposure => GH_Exposure.hidden;
        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaWallParam");

        public GhVaHostParam() : base() { }

        public GhVaHostParam(GH_InstanceDescription desc) : base(desc) { }
    }
}
