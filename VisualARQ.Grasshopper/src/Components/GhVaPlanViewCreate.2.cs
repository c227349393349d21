/*
 * Registers a bake component that builds one plan view from an insert point, a boundary curve, a
 * reference level and a set of options. The point falls back to the world origin, and the options
 * input is seeded with a default options object.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaPlanViewCreate : VA_BakeComponent
    {
        public override Guid ComponentGuid => new Guid("{1F8B7469-9FBD-4335-B68C-B900DFE8A64C}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // An unwired Point input resolves to Point3d.Origin.
            pManager.AddPointParameter("Point", "P", "PlanView insert point", GH_ParamAccess.item, Point3d.Origin);
            pManager.AddCurveParameter("Curve", "C", "PlanView boundary curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Reference level", GH_ParamAccess.item);
            // A default GhVaPlanViewOption is stored as persistent data, so the O input still has
            // options when nothing is wired into it.
            GhVaPlanViewOptionParam optionParam = new GhVaPlanViewOptionParam();
            optionParam.AddPersistentData(new GhVaPlanViewOption());
            pManager.AddParameter(optionParam, "Options", "O", "PlanView options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The output uses the same parameter type that the deconstruct component takes as
            // input.
            pManager.AddParameter(new GhVaPlanViewParam(), "PlanView", "P", "Resulting Plan View", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.Bitmap("GhVaPlanViewCreate");
    }
}
