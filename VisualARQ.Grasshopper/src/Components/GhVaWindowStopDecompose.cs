/*
 * Splits a window stop into its name, width and depth, the same three values that Window Stop
 * takes as inputs. The stop is read through GetDataComponent. Width and depth are then looked up
 * by the keys "Width" and "Depth", with 0.0 passed as the fallback.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowStopDecompose : VA_Component
    {
        public GhVaWindowStopDecompose() : base("Deconstruct Window Stop", "DeWindowStop", "Deconstruct a window stop into its constituent parts.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        public override Guid ComponentGuid => new Guid("{D771591A-3355-4477-85B3-A2EC55B16353}");
        
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        #endregion

        #region inputs/output
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The stop is a required input, so an empty input stops the solve.
            pManager.AddParameter(new GhVaWindowStopParam() { Optional = false }, "Stop", "S", "Input window stop", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Stop name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Stop width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Stop depth", GH_ParamAccess.item);
        }
        #endregion
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowStop stop = null;
            // A false result returns before any of the three outputs is set.
            if (!GetDataComponent(DA, 0, ref stop))
                return;
            SetDataString(DA, 0, stop.Name);
            // The keys match those Window Stop sets through Kernel.SetPositive.
            SetDataNumber(DA, 1, stop.Value("Width", 0.0));
            SetDataNumber(DA, 2, stop.Value("Depth", 0.0));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowStopDecompose");
    }
}
