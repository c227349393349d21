using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaPlanView
    {
        public Point3d InsertPoint()
        {
            return Value("InsertPoint", Point3d.Origin);
        }

        /// <summary>
        /// A copy of the plan view's boundary curve.
        /// </summary>
        public Curve BoundaryCurve()
        {
            Curve boundary = Value<Curve>("BoundaryCurve");
            return boundary == null ? null : boundary.DuplicateCurve();
        }

        /// <summary>
        /// The level the plan view is cut at.
        /// </summary>
        public GhVaLevel Level()
        {
            return new GhVaLevel(Value("Level", TbDbObjectId.Null));
        }

        /// <summary>
        /// The options the plan view was made with.
        /// </summary>
        public GhVaPlanViewOption Option()
        {
            return new GhVaPlanViewOption(StyleId(), Value<string>("Title"), Value("Depth", -2.0), Value("Scale", 1.0), Value("AutoUpdate", false), Value("ShowBoundary", true), Value("PlanType", VaDbPlanView.PlanType.Floor));
        }
    }
}
