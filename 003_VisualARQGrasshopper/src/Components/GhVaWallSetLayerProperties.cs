using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Walls;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Node that overrides per-layer properties set by the wall style for the chosen wall.
    /// </summary>
    public class GhVaWallSetLayerProperties : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("db9013ef-989f-4333-93ec-331e81f1b9f9"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.senary; } }

        public GhVaWallSetLayerProperties()
          : base("Set Wall Layers Properties", "SetWallLprop",
              "Overrides the properties of wall layers set on the wall style.",
              "VisualARQ", "01.Wall") { }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
            string name = "Layer index";
            // Every input after the wall is optional, so any subset of properties can be
            // overridden.
            pManager.AddIntegerParameter(name, "L", name, GH_ParamAccess.list);
            pManager[1].Optional = true;
            // Generic parameters rather than numbers, so these lists can accept items that are not
            // plain numbers.
            pManager.AddGenericParameter("Thickness", "T", "Wall layer thickness", GH_ParamAccess.list);
            pManager[2].Optional = true;
            pManager.AddGenericParameter("Top Offset", "TO", "Layer Top Offset", GH_ParamAccess.list);
            pManager[3].Optional = true;
            pManager.AddGenericParameter("Bottom Offset", "BO", "Layer Bottom Offset", GH_ParamAccess.list);
            pManager[4].Optional = true;
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return LoadIcon.GetResourceBitmap("GhVaWallSetLayerProperties"); } }
    }
}
