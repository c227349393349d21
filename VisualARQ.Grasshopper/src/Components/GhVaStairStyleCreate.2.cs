/*
 * Declares the Stair Style component, whose single output at index 0 gives a stair style of the
 * type Deconstruct Stair Style reads and Deconstruct Stair Options outputs.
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

    public class GhVaStairStyleCreate : VA_Component
    {
        public GhVaStairStyleCreate() : base("Stair Style", "StairSty", "Create stair style from atomic inputs.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            // Saved definitions locate this component by this fixed Guid.
            get { return new Guid("{94699EE0-1331-4E26-A8D8-B5864A01C0A0}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Resulting stair style", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
