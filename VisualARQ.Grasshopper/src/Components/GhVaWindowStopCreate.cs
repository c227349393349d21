using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a window stop from its name, width and depth, as a single window stop output.
    /// </summary>
    public class GhVaWindowStopCreate : VA_Component
    {
        public GhVaWindowStopCreate() : base("Window Stop", "WindowStop", "Create window stop from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        /// <summary>
        /// This GUID identifies the component in saved definitions and must not change.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{67BD0964-BDDC-4396-9381-9FDEF2F97DC6}");
        
        /// <summary>
        /// Tertiary places it in the third toolbar group, alongside the sill component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        #endregion

        #region inputs/output
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowStopParam(), "Stop", "S", "Resulting window stop", GH_ParamAccess.item);
        }
        #endregion
        /// <summary>
        /// The inputs are the outputs of Deconstruct Window Stop.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Stop name", GH_ParamAccess.item, "Stop");
            pManager.AddNumberParameter("Width", "W", "Stop width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Stop depth", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a stop in the document's kernel database; a width or depth of zero or less is
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double width = 0, depth = 0;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref width) || !DA.GetData(2, ref depth))
                return;
            Tibo.DbObject stop = Tibo.Database.Active.Add("VaDbWindowStop", null, name);
            Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(stop.Pointer, "Width", width);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Kernel.SetPositive(stop.Pointer, "Depth", depth);
            if (ErasedOnError(stop, status))
                return;
            DA.SetData(0, new GhVaWindowStop(stop.Id));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowStop");
    }
}
