/*
 * Declares the ports of the component that splits an element style into its name, components,
 * model view blocks and plan view blocks. One style item comes in. Name, Components, Model Block
 * and Plan Block go out at indices 0 to 3, mirroring the create component's inputs, so its outputs
 * can be wired straight back. The components and both block outputs are lists, and the name is a
 * single item.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserElementStyleDecompose : VA_Component
  {
    public GhVaUserElementStyleDecompose() : base("Deconstruct Element Style", "DeElementSty", "Deconstruct a element style into its constituent parts.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{71AF498D-590A-44E1-B988-7C0125108275}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      string description = "Input element style";
      string abbreviation = "S";
      string name = "Style";
      // Input 0, one style per solve, of the type that the options deconstruct component outputs.
      pManager.AddParameter(new GhVaUserElementStyleParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // Output 0, the style's name as one text item.
      pManager.AddTextParameter("Name", "N", "Element style name", GH_ParamAccess.item);
      string description = "Element style components\n(none)";
      string abbreviation = "C";
      string name = "Components";
      // Output 1 is a list of components, of the same parameter type as the create component's
      // input 1.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), name, abbreviation, description, GH_ParamAccess.list);
      // The locals are reassigned before each AddParameter call, so the order of assignment and
      // call must be kept.
      description = "Element style block model view";
      abbreviation = "Mb";
      name = "Model Block";
      // Output 2 is the model view blocks, placed before the plan view ones to match the create
      // component's input order.
      pManager.AddParameter(new Quavevia.Grasshopper.TB_BlockParam(), name, abbreviation, description, GH_ParamAccess.list);
      description = "Element style block plan view";
      abbreviation = "Pb";
      name = "Plan Block";
      // Output 3 is the plan view blocks.
      pManager.AddParameter(new Quavevia.Grasshopper.TB_BlockParam(), name, abbreviation, description, GH_ParamAccess.list);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementStyleDecompose"); }
    }
  }
}
