using System;
using System.Linq;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Walls;
using VisualARQ.Bake;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Types;
using Quavevia;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node that creates a wall style; only its output port is declared here, and no inputs are
    /// registered.
    /// </summary>
    public class GhVaWallStyleCreate : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("16505be0-3cb1-4246-9e66-ea258a7efcb4"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.tertiary; } }

        public GhVaWallStyleCreate()
          : base("Wall Style", "WallSty",
              "Create wall style from atomic inputs.",
              "VisualARQ", "01.Wall") {}

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Resulting wall style", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return LoadIcon.GetResourceBitmap("GhVaWallStyleCreate"); } }
        
    }
}
