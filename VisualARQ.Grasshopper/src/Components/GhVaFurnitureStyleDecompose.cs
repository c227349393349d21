/*
 * Takes a furniture style apart into its name, components, model blocks and plan blocks. These are
 * the same parts the Furniture Style component takes as inputs. SolveInstance reads the style and
 * hands it to SetBlockStyleOutputs from the base component, which writes the outputs.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureStyleDecompose : VA_Component
    {
        public GhVaFurnitureStyleDecompose() : base("Deconstruct Furniture Style", "DeFurnitureSty", "Deconstruct a furniture style into its constituent parts.", "VisualARQ", "13.Furniture")
        { }

        public override Guid ComponentGuid => new Guid("{CBBCEEA2-5ED0-4B07-B67B-E3A27FB9B689}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureStyleParam(), "Style", "S", "Input furniture style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Furniture style name", GH_ParamAccess.item);
            // Outputs follow the same order and types as the style create inputs, so a style can
            // be taken apart and rebuilt.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Furniture style components\n(none)", GH_ParamAccess.list);
            // Block outputs use list access, like the block inputs of the create component.
            pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Furniture style block model view", GH_ParamAccess.list);
            pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Furniture style block plan view", GH_ParamAccess.list);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaFurnitureStyle style = null;
            // The && short-circuits, so IsObjectLoaded is checked only on a style that was
            // fetched. A style whose object is not loaded leaves every output unset.
            if (GetDataStyle(DA, 0, ref style) && style.IsObjectLoaded)
                SetBlockStyleOutputs(DA, style);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureStyleDecompose");
    }
}
