/*
 * Declares a Grasshopper component that takes a single plan view and exposes its insert point,
 * boundary curve, reference level and options as four item outputs.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaPlanViewComponents : VA_Component
    {
        public GhVaPlanViewComponents() : base("Deconstruct PlanView", "DePlanView", "Deconstruct a plan view into its constituent parts.", "VisualARQ", "14.Annotation")
        {
        }

        /// <summary>
        /// Grasshopper uses this GUID to find the component in saved definitions, so changing it
        /// breaks files that already contain the component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{568A1929-FA07-4D80-943F-D50718EEAA3F}");

        /// <summary>
        /// Secondary exposure puts the component in the second group of the 14.Annotation panel.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaPlanViewParam(), "PlanView", "V", "Input PlanView", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The four outputs come in the same order, with the same types, as the inputs of the
            // plan view creation component, so a deconstruct and create chain lines up wire for
            // wire.
            pManager.AddPointParameter("Point", "P", "PlanView insert point", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curve", "C", "PlanView boundary curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Reference level", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaPlanViewOptionParam(), "Options", "O", "PlanView options", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.Bitmap("GhVaPlanViewDecompose");
    }
}
