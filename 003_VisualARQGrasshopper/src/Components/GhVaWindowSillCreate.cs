using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Declares a single window sill output.
    /// </summary>
    public class GhVaWindowSillCreate : VA_Component
    {
        public GhVaWindowSillCreate() : base("Window Sill", "WindowSill", "Create window sill from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        /// <summary>
        /// This GUID identifies the component in saved definitions and must not change.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{480F11A5-C893-4E14-8BF6-3810FF0A85A3}");
        
        /// <summary>
        /// Tertiary places it in the third toolbar group, alongside the other create components.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        #endregion

        #region inputs/output
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSillParam(), "Sill", "S", "Resulting window sill", GH_ParamAccess.item);
        }
        #endregion
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowSill");
    }
}
