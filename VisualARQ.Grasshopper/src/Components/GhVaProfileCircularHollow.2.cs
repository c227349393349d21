/*
 * Declares a component in the profile category, described as creating a circular hollow profile.
 * This class registers its single profile output and its icon.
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
    public class GhVaProfileCircularHollow : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("8ca0bcce-4e9e-4a1a-91a5-de2248861457"); } }

        public GhVaProfileCircularHollow()
          : base("Circular Hollow Profile", "CircHProf",
              "Create a circular hollow profile.",
              "VisualARQ", "C.Profile")
        {
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output 0 is one VA_ProfileParam item, usable wherever a profile input is expected.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaProfileCircularHollow"); } }
    }
}
