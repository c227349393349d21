/*
 * Declares the Grasshopper parameter type that carries roof values, used as the roof input and
 * output of the roof components.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Types;

    public class GhVaRoofParam : GhVaProductParamT<GhVaRoof>
    {
        public GhVaRoofParam() : base(new GH_InstanceDescription("Roof", "Roof",
            "Represents a list of roofs.", "Params", "Architectural objects")) { }

        /// <summary>
        /// Grasshopper uses this GUID to match saved parameters to this class, so it must stay
        /// fixed.
        /// </summary>
        public override Guid ComponentGuid 
            => new Guid("{95AFE69A-E946-4ED0-8CD9-FF59CD332055}");

        protected override Bitmap Icon
            => Properties.Resources.GhVaRoofParam;
    }
}
