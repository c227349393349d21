/*
 * Defines a Grasshopper component that takes one beam and splits it into its path curve and its
 * options. SolveInstance reads input 0 through the base helper GetDataProduct. Only when that read
 * succeeds does it write the curve to output 0 and the options to output 1, and these indices
 * follow the order in RegisterOutputParams.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamComponents : VA_Component
    {
        public GhVaBeamComponents() : base("Deconstruct Beam", "DeBeam", "Deconstruct a beam into its constituent parts.", "VisualARQ", "03.Beam")
        { }

        /// <summary>
        /// Grasshopper finds components in saved definitions by this GUID, so changing it detaches
        /// every existing instance.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{124AA343-6BA9-40E4-8E57-01BD56763BE0}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamParam(), "Beam", "B", "Input beam", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaBeamOptionParam(), "Options", "O", "Beam options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaBeam beam = null;
            // A beam that can't be read leaves both outputs unwritten for this iteration rather
            // than raising an error.
            if (GetDataProduct(DA, 0, ref beam))
            {
                SetDataCurve(DA, 0, beam.PathCurve());
                SetDataOption(DA, 1, beam.Option());
            }
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamDecompose");
    }
}
