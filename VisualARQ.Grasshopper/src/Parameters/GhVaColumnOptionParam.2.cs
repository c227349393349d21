/*
 * Grasshopper parameter that carries GhVaColumnOption values and can hold persistent data through
 * TB_PersistentParam. The column components use it for their Options inputs and outputs. The
 * Column component seeds it with a default value.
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
    public class GhVaColumnOptionParam : TB_PersistentParam<GhVaColumnOption>
    {
        public override Guid ComponentGuid { get { return new Guid("16299370-aeef-4718-847d-07f15c8ee3f1"); } }

        /// <summary>
        /// The instance description passes null for category and subcategory.
        /// </summary>
        public GhVaColumnOptionParam()
          : base(new GH_InstanceDescription("ColumnOpts", "ColumnOpts", "Column Options", null, null), false)
        {
        }

        protected override Bitmap Icon
        {
            get { return Module1.drk("GhVaColumnOptionParam"); }
        }

    }
}
