/*
 * Declares the Space Style component, which gathers a style name, three display switches and a
 * label contents string into one space style output. Its five inputs match the five outputs of
 * Deconstruct Space Style by index and meaning. A style can therefore be taken apart and rebuilt
 * by wiring the two together.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using System.Linq;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaSpaceStyleCreate : VA_Component
    {
        public GhVaSpaceStyleCreate() : base("Space Style", "SpaceSty", "Create a space style from atomic inputs.",
            "VisualARQ", "A.Space")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{BE03CC44-5516-4D93-BD52-FAF0F04874B6}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item, "New space style");
            // All three switches default to true, so leaving one unconnected turns that display
            // on.
            pManager.AddBooleanParameter("Show boundary", "Sb", "Show space boundary", GH_ParamAccess.item, true);
            pManager.AddBooleanParameter("Show label border", "Slb", "Show space label border", GH_ParamAccess.item, true);
            pManager.AddBooleanParameter("Show label pattern", "Slp", "Show space pattern below label", GH_ParamAccess.item, true);
            // The doubled backslash in the literal gives a single backslash, so the default holds
            // two bracketed field tokens joined by a backslash-P sequence.
            pManager.AddTextParameter("Contents", "C", "Space label contents", GH_ParamAccess.item, "[[SpName]]\\P[[SpArea]]");
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Resulting space style", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
