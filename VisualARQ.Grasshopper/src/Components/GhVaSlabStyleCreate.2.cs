/*
 * Declares the Slab Style component in the VisualARQ tab's 10.Slab panel. It registers a name
 * input at index 0 and a list of layer components at index 1. It also registers one slab style
 * output at index 0, and supplies the component's Guid and icon.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using Grasshopper.Kernel;
    using Rhino.Geometry;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaSlabStyleCreate : VA_Component
    {
        public GhVaSlabStyleCreate()
          : base("Slab Style", "SlabSty", "Create a slab style from atomic inputs.",
              "VisualARQ", "10.Slab")
        { }

        /// <summary>
        /// Grasshopper stores this Guid in saved definitions to find the component again, so it
        /// must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("{59659B35-F365-4BB5-825D-FD1DDF84605F}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Slab style name", GH_ParamAccess.item, "New slab style");
            // With list access, the solve receives every connected component at once instead of
            // running once per item.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(),
                "Components", "C", "Slab style components\n(Layer component)", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabStyleParam(), "Style", "S", "Resulting slab style", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
