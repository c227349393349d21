/*
 * Declares a component in the profile category, described as creating a gothic profile. This class
 * registers its single profile output and its icon.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaProfileGothic : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("e79bf588-1c34-47cd-8366-938e808fd8b4"); } }

        public GhVaProfileGothic()
          : base("Gothic Profile", "GothicProf",
              "Create a gothic profile.",
              "VisualARQ", "C.Profile")
        {
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output 0 is one VA_ProfileParam item, usable wherever a profile input is expected.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaProfileGothic"); } }
    }
}
