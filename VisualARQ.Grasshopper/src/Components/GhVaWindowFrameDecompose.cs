/*
 * Reads a window frame input and sends out its name, width and depth on three outputs. They are in
 * the same order as the frame create component's inputs, so the two components can be chained.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowFrameDecompose : VA_Component
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{9E6E45C4-6C73-4E79-9B95-95107F9295EE}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowFrameDecompose");
        #endregion

        public GhVaWindowFrameDecompose() : base("Deconstruct Window Frame", "DeWindowFrame", "Deconstruct a window frame into its constituent parts.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowFrameParam(), "Frame", "F", "Input window frame", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Frame depth\n-1=Depth Adjust to Wall", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowFrame frame = null;
            // If the frame cannot be read, the method returns and none of the three outputs is
            // set.
            if (!GetDataComponent(DA, 0, ref frame))
                return;
            SetDataString(DA, 0, frame.Name);
            // Value is given a default per property: 0.0 for width and -1.0 for depth. The -1 is
            // the same code the Depth output describes as adjusting to the wall.
            SetDataNumber(DA, 1, frame.Value("Width", 0.0));
            SetDataNumber(DA, 2, frame.Value("Depth", -1.0));
        }
        #endregion
    }
}
