using System;
using System.Drawing;
using System.Linq;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using Rhino;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds stair options. Only the output is registered here, so the inputs come from elsewhere
    /// in the class.
    /// </summary>
    public class GhVaStairOptionCreate : VA_Component
    {
        public GhVaStairOptionCreate() : base("Stair Options", "StairOpts",
            "Create stair options from atomic inputs.",
            "VisualARQ", "08.Stair") { }

        /// <summary>
        /// A stable identity for saved definitions; do not regenerate it.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{473B0914-A498-4FB6-A86B-51C33F6CAC4A}");
        public override GH_Exposure Exposure => GH_Exposure.primary;
        
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Resulting stair options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairOption");
    }
}
