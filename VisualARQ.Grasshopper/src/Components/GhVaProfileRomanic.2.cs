/*
 * Declares a component in the profile category, described as creating a romanic profile. This
 * class registers its single profile output and its icon.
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
    public class GhVaProfileRomanic : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("62b31d91-3c89-4a5d-a404-df3d2e7c37a9"); } }

        public GhVaProfileRomanic()
          : base("Romanic Profile", "RomanicProf",
              "Create a romanic profile.",
              "VisualARQ", "C.Profile")
        {
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output 0 is one VA_ProfileParam item, usable wherever a profile input is expected.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaProfileRomanic"); } }
    }
}
