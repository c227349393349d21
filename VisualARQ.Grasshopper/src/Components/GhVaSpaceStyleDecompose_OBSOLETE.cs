/*
 * Declares a second Deconstruct Space Style component with the same name, nickname and panel as
 * GhVaSpaceStyleDecompose but its own Guid, which is what Grasshopper uses to tell them apart. It
 * turns one space style into eighteen outputs: the name, seven display switches and ten label
 * prefix and suffix texts.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using Types;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaSpaceStyleDecompose_OBSOLETE : VA_Component
    {
        public GhVaSpaceStyleDecompose_OBSOLETE() : base("Deconstruct Space Style", "DeSpaceSty", "Deconstruct a space style into its constituent parts.",
            "VisualARQ", "A.Space")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{DEFF59CC-F976-4FF5-9500-34B47265F79C}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Input space style", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item);
            // Here Sb is the label border switch and Sd the boundary switch, whereas
            // GhVaSpaceStyleDecompose uses Sb for the boundary, so matching the two by nickname
            // gives different values.
            pManager.AddBooleanParameter("Show border", "Sb", "Show space label border", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show name", "Sn", "Show space label name", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show area", "Sa", "Show space label area", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show perimeter", "Sp", "Show space label perimeter", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show height", "Sh", "Show space label height", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show volume", "Sv", "Show space label volume", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Show boundary", "Sd", "Show space boundary", GH_ParamAccess.item);
            // The ten texts come in prefix-suffix pairs for name, area, perimeter, height and
            // volume, the same order as the switches at indexes 2 to 6; for example the area
            // prefix is index 10 and the area suffix is 11.
            pManager.AddTextParameter("Name prefix", "Np", "Space label name prefix", GH_ParamAccess.item);
            pManager.AddTextParameter("Name suffix", "Ns", "Space label name suffix", GH_ParamAccess.item);
            pManager.AddTextParameter("Area prefix", "Ap", "Space label area prefix", GH_ParamAccess.item);
            pManager.AddTextParameter("Area suffix", "As", "Space label area suffix", GH_ParamAccess.item);
            pManager.AddTextParameter("Perimeter prefix", "Pp", "Space label perimeter prefix", GH_ParamAccess.item);
            pManager.AddTextParameter("Perimeter suffix", "Ps", "Space label perimeter suffix", GH_ParamAccess.item);
            pManager.AddTextParameter("Height prefix", "Hp", "Space label height prefix", GH_ParamAccess.item);
            pManager.AddTextParameter("Height suffix", "Hs", "Space label height suffix", GH_ParamAccess.item);
            pManager.AddTextParameter("Volume prefix", "Vp", "Space label volume prefix", GH_ParamAccess.item);
            pManager.AddTextParameter("Volume suffix", "Vs", "Space label volume suffix", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            // The icon is fetched with the fixed key "GhVaSpaceStyleDecompose" rather than this
            // type's name, so both components show the same image.
            get { return Module1.drk("GhVaSpaceStyleDecompose"); }
        }
    }
}
