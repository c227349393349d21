/*
 * Defines the component that reads one furniture object and outputs its reference plane and its
 * options. SolveInstance takes the product from input 0. It then writes the plane to output 0 and
 * the options to output 1, both read from that same object.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureComponents : VA_Component
    {
        public GhVaFurnitureComponents() : base("Deconstruct Furniture", "DeFurniture",
         "Deconstruct a furniture into its constituent parts.",
         "VisualARQ", "13.Furniture")
        {
        }

        public override Guid ComponentGuid => new Guid("{651472F5-4607-43BE-ADCE-A653C6E2315A}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaFurnitureParam(), "Furniture", "F", "Input furniture", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Position", "P", "Furniture reference plane", GH_ParamAccess.item);
            pManager.AddParameter(new Parameters.GhVaFurnitureOptionParam(), "Options", "O", "Furniture options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Types.GhVaFurniture furniture = null;

            // If no furniture can be read from input 0, the method returns before setting
            // anything, so both outputs stay empty for that iteration.
            if (!GetDataProduct(DA, 0, ref furniture))
                return;

            // The plane and the options come from the same furniture instance, so the two outputs
            // always describe one object.
            var plane = furniture.Plane();
            SetDataPlane(DA, 0, plane);
            SetDataOption(DA, 1, furniture.Option());
        }

        protected override Bitmap Icon => Module1.drk("GhVaFurnitureDecompose");
    }
}
