/*
 * Defines the parameter for plan view styles. It is listed under Params, Architectural styles, and
 * all behaviour comes from GhVaStyleParam.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaPlanViewStyleParam : GhVaStyleParam<GhVaPlanViewStyle>
    {
        /// <summary>
        /// The description passed to the base sets the parameter's name, nickname, tooltip and tab
        /// placement.
        /// </summary>
        public GhVaPlanViewStyleParam() : base(new GH_InstanceDescription("Plan View Style", "PlanViewSty", "Represents a plan view style.", "Params", "Architectural styles"))
        {
        }

        public override Guid ComponentGuid => new Guid("{D01AE38C-5350-4BB3-B288-E91240FA37A6}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override System.Drawing.Bitmap Icon => Module1.Bitmap("GhVaPlanViewStyleParam");
    }
}
