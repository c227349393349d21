/*
 * Declares Deconstruct Stair, which reads one stair and splits it into the path curve it follows
 * and its stair options. These two outputs match the two inputs of the Stair component, so they
 * can feed it directly.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaStairComponents : VA_Component
    {
        public GhVaStairComponents() : base("Deconstruct Stair", "DeStair", "Deconstruct a stair into its constituent parts.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{4187A115-499D-4BF5-8D3F-0C2ACD5F5ECB}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairParam(), "Stair", "S", "Input stair", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Stair options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaStair stair = null;

            // If no stair can be read from input 0, the solve ends here and both outputs stay
            // empty for this iteration.
            if (!GetDataProduct(DA, 0, ref stair))
                return;

            // Output indexes 0 and 1 must follow the registration order above: the curve first,
            // then the options.
            SetDataCurve(DA, 0, stair.ShapeCurve());
            SetDataOption(DA, 1, stair.Option());
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk("GhVaStairDecompose"); }
        }
    }
}
