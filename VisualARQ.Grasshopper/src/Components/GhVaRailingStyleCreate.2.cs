/*
 * Declares a Grasshopper component that builds a railing style from a name and a list of
 * components and returns it as one railing style item.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Linq;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaRailingStyleCreate : VA_Component
    {
        public GhVaRailingStyleCreate() : base("Railing Style", "RailingSty", 
            "Create a railing style from atomic inputs.", "VisualARQ", "09.Railing")
        {
        }

        public override Guid ComponentGuid
            => new Guid("{80130EDA-33C2-44FA-B7EA-C8F07ACB840B}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The default name lets the component produce a style when only components are wired
            // in.
            pManager.AddTextParameter("Name", "N", "Railing style name", GH_ParamAccess.item, "New railing style");
            
            // List access passes all connected components to one solution at once, and the generic
            // GhVaComponentParam is typed on the base GhVaComponent so balusters, posts and rails
            // can share this single input.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", 
                "Railing style components" + "\n" + "(Baluster, Post and Rail components)", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingStyleParam(), "Style", "S", "Resulting railing style", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingStyleCreate;
    }
}
