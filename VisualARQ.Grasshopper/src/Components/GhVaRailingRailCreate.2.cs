/*
 * Declares a Grasshopper component that builds a railing rail from a name and a profile and
 * returns it as one railing rail item on its single output.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Linq;

    using global::Grasshopper.Kernel;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRailingRailCreate : VA_Component
    {
        public GhVaRailingRailCreate()
          : base("Railing Rail", "RailingRail", "Create a railing rail from atomic inputs.", "VisualARQ", "09.Railing")
        {
        }

        public override Guid ComponentGuid
          => new Guid("{2BE43029-3D49-4143-AFD0-1E36FF238A5B}");

        /// <summary>
        /// Overrides RegisterInputParamsBasic rather than RegisterInputParams; registration order
        /// sets the indices, Name at 0 and Profile at 1.
        /// </summary>
        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            // The default "Rail" gives the name a value when nothing is wired to this input.
            pManager.AddTextParameter("Name", "N", "Rail name", GH_ParamAccess.item, "Rail");
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Rail profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingRailParam(), "Rail", "R", "Resulting railing rail", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
          => Properties.Resources.GhVaRailingRail;
    }
}
