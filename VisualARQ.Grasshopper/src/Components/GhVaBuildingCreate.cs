/*
 * Creates a building object in the active kernel database from a name, an elevation and a list of
 * levels, and outputs it as a GhVaBuilding. The object is added first under the given name and its
 * elevation is set. Then each level's object is cloned with the new building as the target.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBuildingCreate : VA_BakeComponent
    {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaBuildingCreate"/> class.
    /// </summary>
    public GhVaBuildingCreate()
      : base("Building", "Building", "Create a building.", "VisualARQ", "B.Levels")
    { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{CBDB4F08-187D-4480-8834-8859F8752832}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Building name", GH_ParamAccess.item, "Building");
            // The 0.0f default is a float literal widened to the double elevation.
            pManager.AddNumberParameter("Elevation", "E", "Building elevation", GH_ParamAccess.item, 0.0f);
            pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Building levels", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Resulting building", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a building holding copies of the levels.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double elevation = 0;
            var levels = new System.Collections.Generic.List<GhVaLevel>();
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref elevation) || !DA.GetDataList(2, levels))
                return;
            // A new building is added on every solve, so each recompute puts another building in
            // the database.
            Tibo.DbObject building = Tibo.Database.Active.Add("VaDbBuilding", null, name);
            building.Set("Elevation", elevation);
            foreach (GhVaLevel level in levels)
                if (level != null && level.DbObject != null)
                    level.DbObject.Clone(building);
            DA.SetData(0, new GhVaBuilding(building.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBuildingCreate");
    }
}
