using System;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Bake;
using VisualARQ.Architecture;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Hidden from the toolbar, but the fixed GUID keeps existing definitions that use it loadable.
    /// </summary>
    public class GhVaWallSplit_OBSOLETE : VA_BakeComponent
    {
        public override Guid ComponentGuid { get { return new Guid("9b2b3975-e1f0-4bfe-8e3d-10b04dfeac36"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

        public GhVaWallSplit_OBSOLETE()
            : base("Wall Split", "WallSplit",
              "Split a wall in two half using a path curve point.",
              "VisualARQ", "01.Wall")
        {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
            pManager.AddPointParameter("Split point", "P", "Point for wall split", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The output uses list access because one wall yields several result walls.
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting walls", GH_ParamAccess.list);
        }

        protected override Bitmap Icon { get { return LoadIcon.GetResourceBitmap("GhVaWallSplit"); } }
    }
}
