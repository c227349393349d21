/*
 * Grasshopper parameter for door values, built on GhVaProductParamT closed over GhVaDoor. Its
 * description files it under Params, "Architectural objects". The Door components use it for their
 * door input and output.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using GHP = Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaDoorParam : GhVaProductParamT<GhVaDoor>
    {
        public override Guid ComponentGuid { get { return new Guid("a9a31d1a-fd28-4161-a59a-99ddd9abbc30"); } }

        public GhVaDoorParam()
          : base(new GH_InstanceDescription("Door", "Door", "Represents a list of doors.", "Params", "Architectural objects"))
        {
        }
        protected override Bitmap Icon
        {
            get { return Module1.drk("GhVaDoorParam"); }
        }

    }
}
