/*
 * Deconstructs a railing into its path curve and its railing options. The single railing input is
 * read, then the curve goes to output 0 and the options to output 1.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRailingComponents : VA_Component
    {
        #region Constructors

        public GhVaRailingComponents() : base("Deconstruct Railing", "DeRailing", "Deconstruct a railing into its constituent parts.", "VisualARQ", "09.Railing") { }

        #endregion

        #region Override methods

        public override Guid ComponentGuid => new Guid("{C8482D67-B70D-4259-805E-218C5AC60FE0}");

        #endregion

        #region Input and output

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingParam(), "Railing", "R", "Input railing", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaRailingOptionParam(), "Options", "O", "Railing options", GH_ParamAccess.item);
        }

        #endregion

        #region Solve instance

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRailing inRailing = null;
            // When the helper cannot read a railing product, it returns false and the method exits
            // without setting either output for this run.
            if (!GetDataProduct<GhVaRailing>(DA, 0, out inRailing)) return;

            SetDataCurve(DA, 0, inRailing.PathCurve());
            SetDataOption(DA, 1, inRailing.Option());
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaRailingDecompose");

        #endregion
    }
}
