/*
 * Declares Deconstruct Space Style, which takes one space style and exposes it as five outputs.
 * They follow the order of the Space Style inputs: the name at 0, the boundary, label border and
 * label pattern switches at 1 to 3, and the contents text at 4.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using Types;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaSpaceStyleDecompose : VA_Component
    {
        public GhVaSpaceStyleDecompose() : base("Deconstruct Space Style", "DeSpaceSty", "Deconstruct a space style into its constituent parts.",
            "VisualARQ", "A.Space")
        {
        }

        /// <summary>
        /// This Guid differs from that of GhVaSpaceStyleDecompose_OBSOLETE, which has the same name
        /// and nickname; in a saved definition only the Guid tells the two apart.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("{899E2D23-304D-4E7D-B564-A6640C05A88F}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Input space style", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show boundary", "Sb", "Show space boundary", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show label border", "Slb", "Show space label border", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show label pattern", "Slp", "Show space pattern below label", GH_ParamAccess.item);
            pManager.AddTextParameter("Contents", "c", "Space label contents", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
