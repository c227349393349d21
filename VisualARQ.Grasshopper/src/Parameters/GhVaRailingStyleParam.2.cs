/*
 * Declares the Grasshopper parameter type that carries railing style values, placed under Params
 * and Architectural styles.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Types;

    public class GhVaRailingStyleParam : GhVaStyleParam<GhVaRailingStyle>
    {
        public GhVaRailingStyleParam() : base(new GH_InstanceDescription
            ("Railing Style", "RailingSty", "Represents a railing style.", "Params", "Architectural styles"))
        { }

        /// <summary>
        /// Grasshopper uses this GUID to match saved parameters to this class, so it must stay
        /// fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{F02EC033-E5D8-4B24-83E8-2B5736A2BFAD}");

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingStyleParam;
    }
}
