using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Declares a single window stop output.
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
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowStop");
    }
}
