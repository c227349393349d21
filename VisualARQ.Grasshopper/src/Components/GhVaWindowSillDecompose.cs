/*
 * Reads a window sill's name and five numeric values and sends them to six outputs in the same
 * order that Window Sill takes as inputs, so the two components can be chained back to back. Each
 * number is looked up by the same property key that Window Sill sets, with 0.0 passed as the
 * fallback.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowSillDecompose : VA_Component
    {
        public GhVaWindowSillDecompose() : base("Deconstruct Window Sill", "DeWindowSill", "Deconstruct a window sill into its constituent parts.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        public override Guid ComponentGuid => new Guid("{9837B881-6D43-4EA8-A3E9-9D9D4B80B4F8}");
        
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        #endregion

        #region inputs/output
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Optional = false makes the sill a required input.
            pManager.AddParameter(new GhVaSillParam() { Optional = false }, "Sill", "S", "Input window sill", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Sill name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Sill thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Interior extension", "Ie", "Sill interior extension", GH_ParamAccess.item);
            pManager.AddNumberParameter("Interior depth", "Id", "Sill interior depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Exterior extension", "Ee", "Sill exterior extension", GH_ParamAccess.item);
            pManager.AddNumberParameter("Exterior depth", "Ed", "Sill exterior depth", GH_ParamAccess.item);
        }
        #endregion
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaSill sill = null;
            // When GetDataComponent returns false, the method returns and no output is written.
            if (!GetDataComponent(DA, 0, ref sill))
                return;
            SetDataString(DA, 0, sill.Name);
            // The key strings must match those used when the sill is created, for example
            // "InteriorExtension" on both sides.
            SetDataNumber(DA, 1, sill.Value("Thickness", 0.0));
            SetDataNumber(DA, 2, sill.Value("InteriorExtension", 0.0));
            SetDataNumber(DA, 3, sill.Value("InteriorDepth", 0.0));
            SetDataNumber(DA, 4, sill.Value("ExteriorExtension", 0.0));
            SetDataNumber(DA, 5, sill.Value("ExteriorDepth", 0.0));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowSillDecompose");
    }
}
