/*
 * Registers the inputs and output of a component that builds a furniture style. The inputs are a
 * name, a list of style components, and separate block lists for the model view and the plan view.
 * The name defaults to "New furniture style". Each block input defaults to a TB_Block built on
 * Shared.RhinoDoc. The result is one furniture style.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaFurnitureStyleCreate : VA_Component
  {
    public GhVaFurnitureStyleCreate() : base("Furniture Style", "FurnitureSty", "Create furniture style from atomic inputs.", "VisualARQ", "13.Furniture") { }
    public override Guid ComponentGuid { get { return new Guid("{0DBD2AD8-D89B-45DD-8449-4D39CC23FD39}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      TB_BlockParam paramBlockModel = null;
      TB_BlockParam paramBlockPlan = null;

      pManager.AddTextParameter("Name", "N", "Furniture style name", GH_ParamAccess.item, "New furniture style");
      // List access lets one style carry any number of components, including none.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Furniture style components\n(none)", GH_ParamAccess.list);
      paramBlockModel = new TB_BlockParam();
      // The default block is created when the inputs are registered, so it is tied to whatever
      // document Shared.RhinoDoc holds at that moment.
      paramBlockModel.SetPersistentData(new TB_Block(Shared.RhinoDoc));
      pManager.AddParameter(paramBlockModel, "Model Block", "Mb", "Furniture style block model view", GH_ParamAccess.list);
      paramBlockPlan = new TB_BlockParam();
      // The plan input gets its own TB_Block instance rather than sharing the model one.
      paramBlockPlan.SetPersistentData(new TB_Block(Shared.RhinoDoc));
      pManager.AddParameter(paramBlockPlan, "Plan Block", "Pb", "Furniture style block plan view", GH_ParamAccess.list);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaFurnitureStyleParam(), "Style", "S", "Resulting furniture style", GH_ParamAccess.item);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaFurnitureStyleCreate; } }
  }
}
