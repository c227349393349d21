/*
 * Declares the Grasshopper parameter type that carries roof options values, built on
 * TB_PersistentParam.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using Quavevia.Grasshopper;

    using VisualARQ.Grasshopper.Types;

    public class GhVaRoofOptionParam : TB_PersistentParam<GhVaRoofOption>
    {
        public GhVaRoofOptionParam()
          : base(new GH_InstanceDescription("RoofOpts", "RoofOpts", "Roof Options", null, null), false) { }

        public override Guid ComponentGuid => new Guid("{534DFA17-AC32-4AAA-A3D8-5C998EA7BE29}");

        protected override Bitmap Icon => Properties.Resources.GhVaRoofOptionParam;
    }
}
