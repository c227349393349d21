/*
 * Finds which levels of a building an object's lowest point falls in. The object may be any
 * Grasshopper value; its box comes from its preview clipping box or its geometric bounding box.
 * The box's lowest Z is handed to Tibo.Spaces.LevelsAt. Every level found goes to the list output,
 * and the first one owned directly by the building goes to Main level.
 */
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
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
    public class GhVaGetLevel : VA_Component
    {
        public GhVaGetLevel() : base("Get Level", "Get Level", "Get the levels associated with an object.", "VisualARQ", "B.Levels") { }

        public override Guid ComponentGuid => new Guid("{E35B6732-DEA3-4FCF-A44D-1AE0771D7AF7}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddGenericParameter("Object", "O", "VisualARQ object or Rhino object", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Building where the objects are", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Object levels", GH_ParamAccess.list);
            pManager.AddParameter(new GhVaLevelParam(), "Main level", "M", "Object main level", GH_ParamAccess.item);
        }

        /// <summary>
        /// The building's levels (and sublevels) that the object's bottom falls in, and the main one
        /// among them (a level of the building itself).
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            IGH_Goo obj = null;
            GhVaBuilding building = null;
            // A building with no database object ends the solve with no outputs and no warning.
            if (!DA.GetData(0, ref obj) || !DA.GetData(1, ref building) || building.DbObject == null)
                return;
            // Preview data is checked first, so a value that is both preview data and geometric
            // goo uses its clipping box. Anything else gets the empty box, which is invalid and
            // leads to the warning below.
            BoundingBox box = obj is IGH_PreviewData preview ? preview.ClippingBox : obj is IGH_GeometricGoo geometry ? geometry.Boundingbox : BoundingBox.Empty;
            if (!box.IsValid)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "The object has no geometry to place on a level.");
                return;
            }
            // Only Min.Z is used: a box from z 3 to z 9 is looked up at 3, whatever its x and y.
            var levels = Tibo.Spaces.LevelsAt(building.DbObject, box.Min.Z);
            DA.SetDataList(0, levels.ConvertAll(level => new GhVaLevel(level.Id)));
            // If no found level has the building as owner, Main level is left empty while the list
            // output is still set.
            Tibo.DbObject main = levels.Find(level => level.Owner == building.DbObject);
            if (main != null)
                DA.SetData(1, new GhVaLevel(main.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaLevelGet");
    }
}
