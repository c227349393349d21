/*
 * Declares the plan view style parameter as a GhVaStyleParam specialised for GhVaPlanViewStyle.
 * The base class does the work, and this type supplies only its description, GUID, secondary
 * exposure and icon.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using File = VisualARQ.Grasshopper.Types.GhVaPlanViewStyle;
    using System;
    using global::Grasshopper.Kernel;
    using VisualARQ.Grasshopper.Types;
    using System.Drawing;

    public class GhVaPlanViewStyleParam : GhVaStyleParam<File>
    {
        public GhVaPlanViewStyleParam()
            : base(new GH_InstanceDescription("Plan View Style", "PlanViewSty", "Represents a plan view style.", "Params", "Architectural styles"))
        { }
        
        public override Guid ComponentGuid
        {
            get { return new Guid("{D01AE38C-5350-4BB3-B288-E91240FA37A6}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.secondary; }
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaPlanViewStyleParam");
            }
        }
    }
}
