#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Collections.Generic;
using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Rhino.Geometry;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Parameter carrying roof options between components. It is hidden from the toolbar and has no
    /// canvas prompt, so its values come only from wires or from persistent data added in code.
    /// </summary>
    public class GhVaRoofOptionParam : TB_PersistentParam<GhVaRoofOption>
    {
        public GhVaRoofOptionParam()
          : base(new GH_InstanceDescription("RoofOpts", "RoofOpts", "Roof Options", null, null), false) { }

        /// <summary>
        /// Gets the unique ID for this Param. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{534DFA17-AC32-4AAA-A3D8-5C998EA7BE29}");

        /// <summary>
        /// Gets the exposure of this Param
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        /// <summary>
        /// Represents the Singular, Prompt_Singular function override.
        /// This function will be called once when a new component is placed on the canvas and prompt the user for input.
        /// Use this function to display a Grasshopper-style user-interface on the canvas, using All Rhino input methods.
        /// This function will only be called when no persistent data is put inside the Params.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref GhVaRoofOption value)
        {
            // Returning cancel means nothing can be picked interactively; roof options have no
            // referenced object to select.
            return GH_GetterResult.cancel;
        }

        /// <summary>
        /// Represents the Plural, Prompt_Plural function override.
        /// This function will be called once when a new component is placed on the canvas and prompt the user for input.
        /// Use this function to display a Grasshopper-style user-interface on the canvas, using All Rhino input methods.
        /// This function will only be called when no persistent data is put inside the Params.
        /// </summary>
        protected override GH_GetterResult Prompt_Plural(ref List<GhVaRoofOption> values)
        {
            // Same as the singular prompt: a list of options cannot be picked from the document
            // either.
            return GH_GetterResult.cancel;
        }

        /// <summary>
        /// Gets the icon for this param.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofOptionParam");
    }
}
