/*
 * Declares a Grasshopper component in the Railing tab whose single output carries one railing
 * options value, with its own GUID and icon.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Linq;

    using global::Grasshopper.Kernel;

    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRailingOptionCreate : VA_Component
    {
        public GhVaRailingOptionCreate() : base("Railing Options", "RailingOpts", 
            "Create railing options from atomic inputs.", "VisualARQ", "09.Railing" )
        {
        }

        public override Guid ComponentGuid
            => new Guid("{E83D6905-AA91-4483-8CA4-57DCCF4EF781}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // One item per solution, not a list.
            pManager.AddParameter(new GhVaRailingOptionParam(), "Options", "O", "Resulting railing options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingOption;
    }
}
