/*
 * Registers a component that splits one plan view options value into seven item outputs: style,
 * title, depth, scale, an autoupdate flag, a boundary flag and the plan type as an integer. Only
 * the parameter wiring, identifier, panel placement and icon are set here.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaPlanViewOptionComponents : VA_Component
    {
        public GhVaPlanViewOptionComponents() : base("Deconstruct PlanView Options", "DePlanViewOpts", "Deconstruct a plan view options into its constituent parts.", "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid => new Guid("{656BCFFF-4F1A-4E46-87EC-3C0551DC720D}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaPlanViewOptionParam(), "Options", "O", "PlanView options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The style output uses the plan view style parameter, so its values can feed other
            // style-aware inputs.
            pManager.AddParameter(new GhVaPlanViewStyleParam(), "Style", "S", "PlanView style", GH_ParamAccess.item);
            pManager.AddTextParameter("Title", "T", "PlanView title", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "PlanView depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Scale", "S", "PlanView scale", GH_ParamAccess.item);
            // Update and Boundary are plain booleans: one turns autoupdate on or off, the other
            // shows or hides the boundary.
            pManager.AddBooleanParameter("Update", "U", "Enable autoupdate", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Boundary", "B", "Show boundary", GH_ParamAccess.item);
            // The same string serves as both the parameter name and its description.
            string s = "Plan type";
            // The plan type comes out as an integer, not as a named value.
            pManager.AddIntegerParameter(s, "P", s, GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.Bitmap("GhVaPlanViewOptionDecompose");
    }
}
