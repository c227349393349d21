/*
 * Declares the plan view parameter, which holds GhVaPlanView references that the user can pick
 * from the Rhino document. Both prompts fetch the plan view class from Module1 and pass it, with a
 * prompt text, to the base class's singular or plural getter. Each returns that getter's result
 * unchanged.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System.Drawing;
    using global::Grasshopper.Kernel;
    using Rhino.UI;
    using VisualARQ.Grasshopper.Types;
    using System;
    using Grasshopper;
    using System.Collections.Generic;
    using Quavevia;
    using Rhino;
    using Rhino.DocObjects;
    using Rhino.Display;
    using Rhino.Geometry;

    /// <summary>
    /// Represents the PlanView parameters.
    /// </summary>
    public class GhVaPlanViewParam: GhVaProductParamT<GhVaPlanView>
    {
    public GhVaPlanViewParam()
      : base(new GH_InstanceDescription("PlanView", "PlanView", "Represents a list of plan views.", "Params", "Architectural objects"))
    { }

        public override Guid ComponentGuid => new Guid("{D1A0BE43-97E5-4F0B-87C9-D2E862770F6A}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaPlanView value)
        {
            // The class is looked up on every prompt rather than cached in a field.
            var rxClass = Module1.vadbGetPlanViewClass();
            var rc = Get_ObjectSingular("Plan view object to reference", rxClass, ref value);
            return rc;
        }

        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaPlanView> values)
        {
            var rxClass = Module1.vadbGetPlanViewClass();
            // Filled references go into the values list passed by ref, and rc tells the caller
            // whether picking succeeded or was cancelled.
            var rc = Get_ObjectPlural("Plan view objects to reference", rxClass, ref values);
            return rc;
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaPlanViewParam");
            }
        }
    }
}
