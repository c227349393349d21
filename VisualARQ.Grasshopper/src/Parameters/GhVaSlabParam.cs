using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using System.Drawing;
namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Slab parameter that can reference existing slab objects picked in the document.
    /// </summary>
    public class GhVaSlabParam : GhVaProductParamT<GhVaSlab>
    {
        public GhVaSlabParam() : base(
            new GH_InstanceDescription("Slab", "Slab", "Represents a list of slabs.", "Params", "Architectural objects"))
        { }

        /// <summary>
        /// Gets the unique ID for this Param. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{DD6CD639-01AC-4608-8D15-2245236114C1}");

        /// <summary>
        /// Gets the exposure of this Param
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.primary;

        /// <summary>
        /// Represents the Singular, Prompt_Singular function override.
        /// This function will be called once when a new component is placed on the canvas and prompt the user for input.
        /// Use this function to display a Grasshopper-style user-interface on the canvas, using All Rhino input methods.
        /// This function will only be called when no persistent data is put inside the Params.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaSlab value)
        {
            // The filter limits selection to slab objects, so other objects cannot be picked for
            // this parameter.
            var rx = TbRxClass.TS_rxSlab();
            return Get_ObjectSingular("Slab object to reference", rx, ref value);
        }

        /// <summary>
        /// Represents the Plural, Prompt_Plural function override.
        /// This function will be called once when a new component is placed on the canvas and prompt the user for input.
        /// Use this function to display a Grasshopper-style user-interface on the canvas, using All Rhino input methods.
        /// This function will only be called when no persistent data is put inside the Params.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaSlab> values)
        {
            // Uses the same slab filter as the singular prompt, so picking several objects at once
            // still accepts only slabs.
            var rx = TbRxClass.TS_rxSlab();
            return Get_ObjectPlural("Slabs objects to reference", rx, ref values);
        }

        /// <summary>
        /// Gets the icon for this param.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabParam");
    }
}
