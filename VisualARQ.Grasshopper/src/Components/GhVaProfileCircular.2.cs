/*
 * Declares a component in the profile category, described as creating a circular profile from a
 * radius. This class registers its one profile output and its icon.
 */
using System;
using System.Linq;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaProfileCircular : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("a499fb94-a7c6-406c-8f4d-1456ab23038f"); } }

        public GhVaProfileCircular()
          : base("Circular Profile", "CircProf",
              "Create a circular profile from radius.",
              "VisualARQ", "C.Profile")
        {
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output 0 is a single VA_ProfileParam item, the profile type that the column options
            // and Decompose Profile components take as input.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaProfileCircular"); } }
    }
}
