/*
 * Declares the Stair Options component, whose single output at index 0 gives a stair options value
 * of the kind taken by the Stair component's Options input and by Deconstruct Stair Options.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using System.Linq;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaStairOptionCreate : VA_Component
    {
        public GhVaStairOptionCreate() : base("Stair Options", "StairOpts", "Create stair options from atomic inputs.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            // Saved definitions find this component by this fixed Guid.
            get { return new Guid("{473B0914-A498-4FB6-A86B-51C33F6CAC4A}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Resulting stair options", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk("GhVaStairOption"); }
        }
    }
}
