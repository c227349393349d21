/*
 * Declares a Grasshopper component that takes one railing post and registers six single-item
 * outputs: name, profile, horizontal alignment and offset, end margin and profile rotation. The
 * rotation output is marked as an angle.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;

    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRailingPostDecompose : VA_Component
    {
        public GhVaRailingPostDecompose() : base("Deconstruct Railing Post", "DePost", 
            "Deconstruct a railing post into its constituent parts.", "VisualARQ", "09.Railing")
        {
        }

        public override Guid ComponentGuid
            => new Guid("{66D5B167-572A-4417-A600-352B4F7983E6}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingPostParam(), "Post", "P", "Input railing post", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Post name", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Post profile", GH_ParamAccess.item);
            // Alignment is an integer code whose mapping, 0 exterior, 1 center, 2 interior, is
            // given to users only in this concatenated description.
            pManager.AddIntegerParameter("Horizontal alignment", "A", "Post horizontal alignment" + "\n" + "0=" + "Exterior" + ", " + "1=" + "Center" + ", " + "2=" + "Interior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal offset", "O", "Post horizontal offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("End margin", "M", "Post end margin", GH_ParamAccess.item);

            Param_Number p1;
            // AddNumberParameter returns the index of the new parameter, which is used to fetch it
            // back from the manager as a Param_Number so its angle flag can be set.
            p1 = pManager[pManager.AddNumberParameter("Profile rotation", "R", "Post profile rotation in radians", GH_ParamAccess.item)] as Param_Number;
            // Marking the number as an angle lets Grasshopper offer the degrees option on it; the
            // description states the value is in radians.
            p1.AngleParameter = true;
        }

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingPostDecompose;
    }
}
