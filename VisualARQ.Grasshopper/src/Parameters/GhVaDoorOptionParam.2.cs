/*
 * Grasshopper parameter that carries GhVaDoorOption values and can hold persistent data through
 * TB_PersistentParam. The Door components use it for their Options input and output. The Door
 * component seeds it with a default value.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using GHP = Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaDoorOptionParam : TB_PersistentParam<GhVaDoorOption>
    {
        public override Guid ComponentGuid { get { return new Guid("0f2773aa-9e5c-4d4b-9b18-528ba0279107"); } }

        /// <summary>
        /// The instance description passes null for category and subcategory.
        /// </summary>
        public GhVaDoorOptionParam()
          : base(new GH_InstanceDescription("DoorOpts", "DoorOpts", "Door Options", null, null), false)
        {
        }

        protected override Bitmap Icon
        {
            get { return Module1.drk("GhVaDoorOptionParam"); }
        }

    }
}
