/*
 * Declares a Grasshopper component that takes one railing style and outputs its name and its list
 * of components, using the same names, nicknames and parameter types as the inputs of the railing
 * style create component.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaRailingStyleDecompose : VA_Component
    {
        public GhVaRailingStyleDecompose() : base("Deconstruct Railing Style", "DeRailingSty", 
            "Deconstruct a railing style into its constituent parts.", "VisualARQ","09.Railing")
        {
        }

        public override Guid ComponentGuid
            => new Guid("{874BC206-9E85-47E8-930E-D30228737D42}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingStyleParam(), "Style", "S", "Input railing style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Name is one item per style, while the components below are a list, matching the
            // create component's input access.
            pManager.AddTextParameter("Name", "N", "Railing style name", GH_ParamAccess.item);
            // Typed on the base GhVaComponent so the one list can carry baluster, post and rail
            // components together.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", 
                "Railing style components" + "\n" + "(Baluster, Post and Rail components)", GH_ParamAccess.list);
        }

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingStyleDecompose;
    }
}
