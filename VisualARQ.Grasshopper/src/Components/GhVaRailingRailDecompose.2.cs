/*
 * Declares a Grasshopper component that takes one railing rail and registers twelve single-item
 * outputs for its settings. Enumerated settings (alignments, orientation, end style, joints) come
 * out as integers whose meanings are spelled out in each description. The last output, profile
 * rotation, is marked as an angle. Two-letter nicknames keep the many outputs distinct on the
 * canvas.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;

    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;

    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRailingRailDecompose : VA_Component
    {
        public GhVaRailingRailDecompose() : base("Deconstruct Railing Rail", "DeRailingRail", 
            "Deconstruct a railing rail into its constituent parts.", "VisualARQ", "09.Railing")
        {
        }

        public override Guid ComponentGuid
            => new Guid("{8055F13E-8F4C-4065-ABB6-5EECABD40F6E}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingRailParam(), "Rail", "R", "Input railing rail", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Rail name", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Rail profile", GH_ParamAccess.item);
            // Horizontal codes run 0 exterior, 1 center, 2 interior, the same mapping as the post
            // and options components.
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Rail horizontal alignment" + "\n" + "0=" + "Exterior" + ", " + "1=" + "Center" + ", " + "2=" + "Interior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal offset", "Ho", "Rail horizontal offset", GH_ParamAccess.item);
            // Vertical codes use their own mapping, 0 top, 1 center, 2 bottom, so a 0 here does
            // not mean the same as a 0 in horizontal alignment.
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Rail vertical alignment" + "\n" + "0=" + "Top" + ", " + "1=" + "Center" + ", " + "2=" + "Bottom", GH_ParamAccess.item);
            pManager.AddNumberParameter("Vertical offset", "Vo", "Rail vertical offset", GH_ParamAccess.item);
            // Orientation has only two codes, 0 aligned and 1 vertical.
            pManager.AddIntegerParameter("Orientation", "O", "Rail orientation" + "\n" + "0=" + "Aligned" + ", " + "1=" + "Vertical", GH_ParamAccess.item);
            // End style has two codes, 0 plumb and 1 square.
            pManager.AddIntegerParameter("End style", "Es", "Rail end style" + "\n" + "0=" + "Plumb" + ", " + "1=" + "Square", GH_ParamAccess.item);
            pManager.AddNumberParameter("End margin", "Em", "Rail end margin", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Planar joint", "Jp", "Rail planar joint" + "\n" + "0=" + "None" + ", " + "1=" + "Break" + ", " + "2=" + "Miter", GH_ParamAccess.item);
            // Non planar joints accept one more code than planar joints: 3 for flat, after the
            // shared 0 none, 1 break and 2 miter.
            pManager.AddIntegerParameter("Non planar joint", "Jn", "Rail non planar joint" + "\n" + "0=" + "None" + ", " + "1=" + "Break" + ", " + "2=" + "Miter" + ", " + "3=" + "Flat", GH_ParamAccess.item);

            Param_Number p1;
            // The returned index is used to fetch the new parameter back as a Param_Number so it
            // can be flagged as an angle.
            p1 = pManager[pManager.AddNumberParameter("Profile rotation", "Pr", "Rail profile rotation in radians", GH_ParamAccess.item)] as Param_Number;
            // Lets Grasshopper offer the degrees option on this output while the stored value
            // stays in radians.
            p1.AngleParameter = true;
        }

        protected override Bitmap Icon
            => Properties.Resources.GhVaRailingRailDecompose;
    }
}
