using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a window frame from its name, width and depth.
    /// </summary>
    public class GhVaWindowFrameCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// This GUID must stay fixed so saved definitions keep resolving to this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{ADFF5884-23E8-413F-9E66-4C77509BB0D8}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowFrame");
        #endregion

        public GhVaWindowFrameCreate() : base("Window Frame", "WindowFrame", "Create window frame from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The one output is the frame; its atomic inputs are registered below.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowFrameParam(), "Frame", "F", "Resulting window frame", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Window Frame; the depth adjusts to the wall
        /// unless one is given.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item, "Frame");
            pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Frame depth\n-1=Depth Adjust to Wall", GH_ParamAccess.item, -1.0);
        }

        /// <summary>
        /// Makes a frame in the document's kernel database; a width of zero or less is refused.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Tibo.DbObject frame = AddFrameOrStop(DA, "VaDbWindowFrame");
            if (frame != null)
                DA.SetData(0, new GhVaWindowFrame(frame.Id));
        }
        #endregion
    }
}
