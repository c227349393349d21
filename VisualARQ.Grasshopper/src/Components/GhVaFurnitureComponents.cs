/*
 * Defines a Grasshopper component that takes one furniture object and returns its reference plane
 * and its options. SolveInstance reads input 0 with GetDataProduct. Only on success does it write
 * the plane to output 0 and the options object to output 1, which matches the order of
 * registration.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureComponents : VA_Component
    {
        public GhVaFurnitureComponents() : base("Deconstruct Furniture", "DeFurniture", "Deconstruct a furniture into its constituent parts.", "VisualARQ", "13.Furniture")
        { }

        public override Guid ComponentGuid => new Guid("{651472F5-4607-43BE-ADCE-A653C6E2315A}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureParam(), "Furniture", "F", "Input furniture", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Position", "P", "Furniture reference plane", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaFurnitureOptionParam(), "Options", "O", "Furniture options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaFurniture furniture = null;
            // If the furniture can't be read, nothing is written, so both outputs get no value for
            // this iteration.
            if (GetDataProduct(DA, 0, ref furniture))
            {
                // The reference plane holds the object's placement, so the furniture's location
                // and orientation both come out through this single value.
                Plane position = furniture.Plane();
                SetDataPlane(DA, 0, position);
                SetDataOption(DA, 1, furniture.Option());
            }
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureDecompose");
    }
}
