/*
 * Exposes a section's planar curve and its options as separate Grasshopper outputs. SolveInstance
 * reads one section from input 0 through GetDataProduct and, only when that succeeds, writes
 * section.PathCurve() to output 0 and section.Option() to output 1. The output indices follow the
 * order set in RegisterOutputParams.
 */
using System;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionComponents : VA_Component
    {
        public GhVaSectionComponents()
          : base("Deconstruct Section",
            "DeSection",
            "Deconstruct a section into its constituent parts.", "VisualARQ", "14.Annotation")
        {

        }

        /// <summary>
        /// Grasshopper identifies the component in saved definitions by this GUID, so it must stay
        /// fixed and unique.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("{C4963F2F-B88F-46C0-B10F-92E1038E4A51}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionParam(),
                "Section", "S", "Input section", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Section planar curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaSectionOptionParam(),
                "Options", "O", "Section options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaSection section = null;

            // When the read fails, the method returns before any output is set.
            if (!GetDataProduct(DA, 0, ref section)) return;

            SetDataCurve(DA, 0, section.PathCurve());
            SetDataOption(DA, 1, section.Option());
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionDecompose;
            }
        }
    }
}
