/*
 * Registers the input and outputs of a component that splits one furniture style into its name,
 * components, model-view blocks and plan-view blocks. The outputs follow the same order and access
 * kinds as the inputs of GhVaFurnitureStyleCreate. This lets a style be taken apart and rebuilt by
 * wiring matching slots.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaFurnitureStyleDecompose : VA_Component
  {
    public GhVaFurnitureStyleDecompose() : base("Deconstruct Furniture Style", "DeFurnitureSty", "Deconstruct a furniture style into its constituent parts.", "VisualARQ", "13.Furniture") { }
    public override Guid ComponentGuid { get { return new Guid("{CBBCEEA2-5ED0-4B07-B67B-E3A27FB9B689}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaFurnitureStyleParam(), "Style", "S", "Input furniture style", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The name is a single item, while the three outputs after it are lists, matching the create
      // component.
      pManager.AddTextParameter("Name", "N", "Furniture style name", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Furniture style components\n(none)", GH_ParamAccess.list);
      // Model and plan blocks use separate outputs so the two views are never merged into one
      // list.
      pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Furniture style block model view", GH_ParamAccess.list);
      pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Furniture style block plan view", GH_ParamAccess.list);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaFurnitureStyleDecompose; } }
  }
}
