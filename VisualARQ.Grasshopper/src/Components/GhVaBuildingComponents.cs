/*
 * Splits a building into its name, elevation and levels. A failed read of the Building input adds
 * an error message naming the parameter and ends the solve. Otherwise the name and elevation go
 * out as single items and the building's levels go out as a list.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBuildingComponents : VA_Component
    {
        public GhVaBuildingComponents() : base("Deconstruct Building", "DeBuilding", "Deconstruct a building into its constituent parts.", "VisualARQ", "B.Levels")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{35483B3F-4B7C-4E2D-AA91-319B37752796}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Input building", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Building name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Elevation", "E", "Building elevation", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Building levels", GH_ParamAccess.list);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaBuilding building = null;
            if (!DA.GetData(0,  ref building)) {
                // The parameter name is formatted in, giving the message "Error to collect
                // 'Building' parameter."
                string error = String.Format("Error to collect '{0}' parameter.", "Building");
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error);
                return;
            }

            SetDataString(DA, 0, building.name());
            SetDataNumber(DA, 1, building.elevation());
            // Levels are written as a list in the order building.levels() returns them, matching
            // the list-access Levels output.
            DA.SetDataList(2, building.levels());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBuildingDecompose");
    }
}
