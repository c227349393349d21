/*
 * Declares the ports of the component that builds an element style from a name, a list of
 * components and two lists of blocks. The inputs run Name, Components, Model Block, Plan Block at
 * indices 0 to 3, the same order the element style deconstruct component uses for its outputs.
 * Both block inputs are set up with persistent data built from the repository's PlanDefaultBlock.
 * So each supplies one block when unconnected. The single output at index 0 is the style.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserElementStyleCreate : VA_Component
  {
    public GhVaUserElementStyleCreate() : base("Element Style", "ElementSty", "Create element style from atomic inputs.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{B491EB47-B507-4C17-B216-C6A3964C65CC}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // param ends up holding the plan block parameter and param1 the model block parameter; both
      // start out null.
      Quavevia.Grasshopper.TB_BlockParam param = default;
      Quavevia.Grasshopper.TB_BlockParam param1 = null;
      param = null;
      // Input 0 falls back to "New element style" when nothing is connected.
      pManager.AddTextParameter("Name", "N", "Element style name", GH_ParamAccess.item, "New element style");
      string description = "Element style components\n(none)";
      string abbreviation = "C";
      string name = "Components";
      // Input 1 takes the whole list of components in one call.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), name, abbreviation, description, GH_ParamAccess.list);
      param1 = new Quavevia.Grasshopper.TB_BlockParam();
      // The model block input is seeded with PlanDefaultBlock, the same block used for the plan
      // input below.
      param1.SetPersistentData(new Quavevia.Grasshopper.Types.TB_Block(VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.PlanDefaultBlock));
      // Input 2 is the model view block list, nicknamed "Mb".
      pManager.AddParameter(param1, "Model Block", "Mb", "Element style block model view", GH_ParamAccess.list);
      param = new Quavevia.Grasshopper.TB_BlockParam();
      // A separate parameter object gets its own TB_Block built from PlanDefaultBlock, so the two
      // inputs hold separate persistent data.
      param.SetPersistentData(new Quavevia.Grasshopper.Types.TB_Block(VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.PlanDefaultBlock));
      // Input 3 is the plan view block list, nicknamed "Pb".
      pManager.AddParameter(param, "Plan Block", "Pb", "Element style block plan view", GH_ParamAccess.list);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Resulting element style";
      string abbreviation = "S";
      string name = "Style";
      // Output 0, of the type that GhVaUserElementOptionCreate takes as its Style input.
      pManager.AddParameter(new GhVaUserElementStyleParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementStyleCreate"); }
    }
  }
}
