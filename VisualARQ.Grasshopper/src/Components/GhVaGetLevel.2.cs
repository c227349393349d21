/*
 * Declares a component that takes any object and a building, and outputs the object's levels as a
 * list plus a single main level.
 */
using System;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// GhVaGetLevel component.
    /// </summary>
    public class GhVaGetLevel : VA_Component
    {
        public GhVaGetLevel() : base("Get Level", "Get Level", "Get the levels associated with an object.", "VisualARQ", "B.Levels") { }

        public override Guid ComponentGuid { get; } = new Guid("{E35B6732-DEA3-4FCF-A44D-1AE0771D7AF7}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // A generic parameter is used so that both VisualARQ objects and plain Rhino objects
            // can be wired in.
            pManager.AddGenericParameter("Object", "O", "VisualARQ object or Rhino object", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Building where the objects are", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Levels uses list access while Main level uses item access, so each object can yield
            // many levels but only one main level.
            pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Object levels", GH_ParamAccess.list);
            pManager.AddParameter(new GhVaLevelParam(), "Main level", "M", "Object main level", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaLevelGet;
    }
}
