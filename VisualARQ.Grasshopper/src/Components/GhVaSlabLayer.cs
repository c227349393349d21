/*
 * Defines two Grasshopper components for slab layers. One produces a slab layer value, and the
 * other splits a layer into its name, thickness and core flag. They connect through
 * GhVaSlabLayerParam, which is the output of the create component and the input of the deconstruct
 * component.
 */
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSlabLayerCreate : VA_Component
    {
        public GhVaSlabLayerCreate() :
            base("Slab Layer", "SlabLayer", "Create a slab layer from atomic inputs.", "VisualARQ", "10.Slab") { }
        
        /// <summary>
        /// Grasshopper identifies the component in saved definitions by this GUID, so changing it
        /// breaks existing files that use the component.
        /// </summary>
        public override System.Guid ComponentGuid => new System.Guid("{E1FE5054-479C-470C-A770-3BA7768C13B3}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaSlabLayer;

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabLayerParam(), "Layer", "L", "Resulting slab layer", GH_ParamAccess.item);
        }
    }

    public class GhVaSlabLayerDecompose : VA_Component
    {
        public GhVaSlabLayerDecompose() :
            base("Deconstruct Slab Layer", "DeSlabLayer", "Deconstruct a slab layer component into its constituent parts.", "VisualARQ", "10.Slab") { }

        public override System.Guid ComponentGuid => new System.Guid("{2AD5F043-C1D2-4F88-8DBE-25B989FBBC23}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaSlabLayerDecompose;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabLayerParam(), "Layer", "L", "Input slab layer", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The outputs are registered in the order name, thickness, core, and any solve that
            // writes them by index depends on that order.
            pManager.AddTextParameter("Name", "N", "Layer name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Layer thickness", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Core", "C", "Core layer", GH_ParamAccess.item);
        }
    }
}
