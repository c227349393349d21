/*
 * Declares the railing baluster creation component: a name, defaulting to "Baluster", and a
 * profile go in, and one baluster comes out. Its inputs are registered through the
 * RegisterInputParamsBasic override rather than RegisterInputParams.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRailingBalusterCreate : VA_Component
    {
        #region Constructors

        public GhVaRailingBalusterCreate() : base("Railing Baluster", "RailingBaluster", "Create a railing baluster from atomic inputs.", "VisualARQ", "09.Railing") { }

        #endregion

        #region Override methods

        public override Guid ComponentGuid => new Guid("{6B02D7FF-01DB-43E8-9B24-5F30661070F3}");

        #endregion

        #region Input and output

        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Baluster name", GH_ParamAccess.item, "Baluster");
            // Unlike the name, the profile input gets no default value here, so it has none until
            // something is wired in.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Baluster profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingBalusterParam(), "Baluster", "B", "Resulting railing baluster", GH_ParamAccess.item);
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaRailingBaluster");

        #endregion
    }
}
