/*
 * Declares the Stair component, a baking component that builds a stair from a path curve and a set
 * of stair options and outputs it at index 0. Both inputs carry defaults, so a new instance has
 * data to work with before anything is connected.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using System.Drawing;
    using System.Linq;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;
    using Quavevia.Grasshopper;

    public class GhVaStairCreate : VA_BakeComponent
    {
        public GhVaStairCreate() : base("Stair", "Stair", "Create a stair from shape curve.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{90E1CFCE-8666-4295-B560-1D0968E2461B}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            // pManager[0] is the curve input added just above, so this call has to stay directly
            // after it.
            SetDefaultPathCurve(pManager[0]);
            GhVaStairOptionParam opts = new GhVaStairOptionParam();
            // A new GhVaStairOption becomes the stored value of the Options input, and it is used
            // whenever nothing is wired in.
            opts.AddPersistentData(new GhVaStairOption());
            pManager.AddParameter(opts, "Options", "O", "Stair options", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairParam(), "Stair", "S", "Resulting stair", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
