using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a building from a name, an elevation and a list of levels.
    /// </summary>
    public class GhVaBuildingCreate : VA_BakeComponent
    {
        public override Guid ComponentGuid
        {
            get { return new Guid("{CBDB4F08-187D-4480-8834-8859F8752832}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Building name", GH_ParamAccess.item, "Building");
            // The literal is a float but widens to the double the number input takes, so the
            // default elevation is 0.
            pManager.AddNumberParameter("Elevation", "E", "Building elevation", GH_ParamAccess.item, 0.0f);
            // Levels has no default, unlike Name and Elevation.
            pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Building levels", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // One building per solve, since the output uses item access.
            pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Resulting building", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBuildingCreate");
    }
}
