using System;
using System.Drawing;
using System.Linq;

using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a stair style. Only its output is registered here.
    /// </summary>
    public class GhVaStairStyleCreate : VA_Component
    {
        public GhVaStairStyleCreate() : base("Stair Style", "StairSty",
            "Create stair style from atomic inputs.",
            "VisualARQ", "08.Stair") { }

        /// <summary>
        /// Keep this GUID fixed so saved definitions still resolve.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{94699EE0-1331-4E26-A8D8-B5864A01C0A0}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Resulting stair style", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairStyleCreate");
    }
}
