/*
 * Declares a Grasshopper component that builds a railing post from a name and a profile and
 * returns it as one railing post item on its single output.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Linq;

    using global::Grasshopper.Kernel;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRailingPostCreate : VA_Component
    {
        public GhVaRailingPostCreate()
          : base("Railing Post", "RailingPost", "Create a railing post from atomic inputs.", "VisualARQ", "09.Railing")
        {
        }

        public override Guid ComponentGuid
          => new Guid("{5C88EC38-7787-4B11-BE80-C8C579B8FD05}");

        /// <summary>
        /// Overrides RegisterInputParamsBasic rather than RegisterInputParams; the order here sets
        /// the input indices, Name at 0 and Profile at 1.
        /// </summary>
        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            // The default "Post" gives the name a value when nothing is wired to this input.
            pManager.AddTextParameter("Name", "N", "Post name", GH_ParamAccess.item, "Post");
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Post profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingPostParam(), "Post", "P", "Resulting railing post", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
          => Properties.Resources.GhVaRailingPost;
    }
}
