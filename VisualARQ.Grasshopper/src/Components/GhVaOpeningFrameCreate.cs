/*
 * Creates an opening frame object from a name, width and depth and outputs it as a frame value
 * that carries only the object's id. The input order matches the outputs of Deconstruct Opening
 * Frame, so the two can be chained. The frame itself is made by AddFrameOrStop, a shared helper on
 * the component base.
 */
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaOpeningFrameCreate : VA_Component
    {
        #region Constructor

        public GhVaOpeningFrameCreate()
            : base("Opening Frame", "OpeningFrame",
                "Create opening frame from atomic inputs.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Grasshopper identifies the component by this GUID when a definition is saved and
        /// reopened, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{2623075B-3571-4703-A650-B8782483BF17}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary | GH_Exposure.obscure;
        #endregion

        #region Methods

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningFrameParam(), "Frame", "F", "Resulting opening frame", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Opening Frame; width and depth have no default.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item, "Frame");
            // Width and Depth are registered without a value to fall back on, so the component has
            // nothing to solve until both are supplied.
            pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Frame depth", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a frame in the document's kernel database; a width of zero or less is refused.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Tibo.DbObject frame = AddFrameOrStop(DA, "VaDbOpeningFrame");
            // A null result means the helper made no frame, and the Frame output is left empty for
            // this solution.
            if (frame != null)
                DA.SetData(0, new GhVaOpeningFrame(frame.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningFrame");

        #endregion
    }
}
