/*
 * Declares the railing creation component, built on VA_BakeComponent: a path curve and railing
 * options go in, and one railing comes out. The curve input gets its default through
 * SetDefaultPathCurve, and the options input starts with a fresh options object as persistent
 * data.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRailingCreate : VA_BakeComponent
    {
        #region Constructors

        public GhVaRailingCreate() : base("Railing", "Railing", "Create a railing from path curve.", "VisualARQ", "09.Railing") { }

        #endregion

        #region Override methods

        public override Guid ComponentGuid => new Guid("{C8CF27A9-6EAC-4A59-B334-C91337D31171}");

        #endregion

        #region Input and output

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaRailingOptionParam param = null;
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            // pManager[0] is the curve input added just above, so this call has to stay after that
            // line.
            SetDefaultPathCurve(pManager[0]);
            param = new GhVaRailingOptionParam();
            param.AddPersistentData(new GhVaRailingOption());
            pManager.AddParameter(param, "Options", "O", "Railing options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingParam(), "Railing", "R", "Resulting railing", GH_ParamAccess.item);
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaRailingCreate");

        #endregion
    }
}
