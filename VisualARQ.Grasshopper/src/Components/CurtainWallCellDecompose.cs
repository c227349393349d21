/*
 * Provides the shared base for components that take one curtain wall cell apart, along with the
 * variant for cells with no divisions. The base registers the single Cell input. Subclasses call
 * the two helpers in order to register groups of outputs. In the no-division cell, Name and Width
 * land at outputs 0 and 1, and Infill, Thickness and Style follow at 2 to 4.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public abstract class GhVaCurtainWallCellDecompose : VA_Component
    {
        public GhVaCurtainWallCellDecompose(string name, string nickname, string description,
        string category, string subCategory)
        : base(name, nickname, description, category, subCategory)
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallCellParam(), "Cell", "C", "Input curtain wall cell", GH_ParamAccess.item);
        }

        public void RegisterOutputNameParam(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Cell name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Cell width in parent cell", GH_ParamAccess.item);
        }

        public void RegisterOutputInfillParam(GH_OutputParamManager pManager)
        {
            // Infill comes out as a plain integer code, with 0, 1 and 2 as listed in the
            // description, not as a named value.
            pManager.AddIntegerParameter("Infill", "I", "Infill type\n0=Single panel, 1=Empty, 2=Curtain wall", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Infill panel thickness", GH_ParamAccess.item);
            pManager.AddParameter(new Parameters.GhVaCurtainWallStyleParam(), "Style", "S", "Curtain wall infill syle", GH_ParamAccess.item);
        }
    }

    public class GhVaCurtainWallCellNoneDecompose : GhVaCurtainWallCellDecompose
    {
        public GhVaCurtainWallCellNoneDecompose() : base("Deconstruct Curtain Wall None Division Cell", "DeNoneDivCell",
        "Deconstruct a curtain wall cell with none divisions into its constituent parts.",
        "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid => new Guid("{36770E68-85C5-4945-92C2-CE7A811A05C8}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The name group goes first, so the infill outputs start at index 2.
            RegisterOutputNameParam(pManager);
            RegisterOutputInfillParam(pManager);
        }

        protected override Bitmap Icon => Module1.drk("GhVaCurtainWallCellNoneDecompose");
    }
}
