/*
 * Declares the inputs and output of a component that builds an annotation style from a name, a
 * list of style components and a list of blocks. The inputs are registered as Name, Components,
 * Block, so they sit at indices 0, 1 and 2. One item output at index 0 carries the resulting
 * style.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserAnnotationStyleCreate : VA_Component
  {
    public GhVaUserAnnotationStyleCreate() : base("Annotation Style", "AnnotationSty", "Create annotation style from atomic inputs.", "VisualARQ", "14.Annotation") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{2E130232-4735-4584-A056-E9BB5163857C}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // When nothing is connected, the name falls back to "New annotation style".
      pManager.AddTextParameter("Name", "N", "Annotation style name", GH_ParamAccess.item, "New annotation style");
      string description = "Annotation style components\n(none)";
      string abbreviation = "C";
      string name = "Components";
      // List access hands over the whole branch of components in one call.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), name, abbreviation, description, GH_ParamAccess.list);
      Quavevia.Grasshopper.TB_BlockParam param = null;
      // A block parameter object is built here, so persistent data can be set on it before it is
      // registered.
      param = new Quavevia.Grasshopper.TB_BlockParam();
      // The persistent data is the resource repository's PlanDefaultBlock, so an unconnected Block
      // input still supplies that one block.
      param.SetPersistentData(new Quavevia.Grasshopper.Types.TB_Block(VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.PlanDefaultBlock));
      // Registered as a list, which matches the list output of the same name in the deconstruct
      // component.
      pManager.AddParameter(param, "Block", "Pb", "Annotation style block view", GH_ParamAccess.list);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Resulting annotation style";
      string abbreviation = "S";
      string name = "Style";
      pManager.AddParameter(new GhVaUserAnnotationStyleParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserAnnotationStyleCreate"); }
    }
  }
}
