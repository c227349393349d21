using System;
using System.Drawing;
using Grasshopper.Kernel;
using RhinoCommon = Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Rhino;
using Rhino.DocObjects;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Component that returns the levels of an object within a building, along with its main level.
    /// </summary>
    public class GhVaGetLevel : VA_Component
    {
        /// <summary>
        /// Saved definitions find this component by this GUID.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{E35B6732-DEA3-4FCF-A44D-1AE0771D7AF7}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // A generic parameter is used so that it accepts both VisualARQ objects and Rhino
            // objects.
            pManager.AddGenericParameter("Object", "O", "VisualARQ object or Rhino object", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Building where the objects are", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Levels is a list output and Main level is a single item, so one solution gives all
            // the levels plus one main level.
            pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Object levels", GH_ParamAccess.list);
            pManager.AddParameter(new GhVaLevelParam(), "Main level", "M", "Object main level", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaLevelGet");
    }
}
