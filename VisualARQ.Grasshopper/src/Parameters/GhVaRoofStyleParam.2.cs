/*
 * Declares the Grasshopper parameter type that carries roof style values, placed under Params and
 * Architectural styles.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Types;

    public class GhVaRoofStyleParam : GhVaStyleParam<GhVaRoofStyle>
    {
        public GhVaRoofStyleParam() : base(new GH_InstanceDescription
            ("Roof Style", "RoofSty", "Represents a roof style.", "Params", "Architectural styles"))
        { }

        /// <summary>
        /// Grasshopper uses this GUID to match saved parameters to this class, so it must stay
        /// fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{50B0F689-5CD3-43D2-9293-3F86461A9BD2}");

        protected override Bitmap Icon
            => Properties.Resources.GhVaRoofStyleParam;
    }
}
