/*
 * Two paired components for element styles: one builds a style from a name, a list of components
 * and model and plan block lists, and the other splits a style back into those four values. Its
 * outputs use the same names, parameter types and order as the first one's inputs, so one can feed
 * the other. The create side asks the native layer for the active database's element style table,
 * then gives that table id to ReplaceBlockStyle together with the kernel class name. The
 * deconstruct side writes outputs only when the input style was read and its object is loaded.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  
  /// <summary>
  /// Builds an element style from atomic inputs in the active document's element style table.
  /// </summary>
  public class GhVaUserElementStyleCreate: VA_Component
  {
    public GhVaUserElementStyleCreate() : base("Element Style", "ElementSty", "Create element style from atomic inputs.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{B491EB47-B507-4C17-B216-C6A3964C65CC}"); }
    }
    
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }


    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Element style name", GH_ParamAccess.item, "New element style");
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Element style components\n(none)", GH_ParamAccess.list);

      // Both block inputs start with persistent data that wraps Module1.DefaultBlock, so the style
      // still gets a model block and a plan block when nothing is wired in.
      var model = new TB_BlockParam();
      model.SetPersistentData(new TB_Block(Module1.DefaultBlock));
      pManager.AddParameter(model, "Model Block", "Mb", "Element style block model view", GH_ParamAccess.list);

      var plan = new TB_BlockParam();
      plan.SetPersistentData(new TB_Block(Module1.DefaultBlock));
      pManager.AddParameter(plan, "Plan Block", "Pb", "Element style block plan view", GH_ParamAccess.list);
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaUserElementStyleParam(),
        "Style", "S",
        "Resulting element style",
        GH_ParamAccess.item);
    }


    /// <summary>
    /// Marked unsafe because the native call writes the table id through the address of a stack
    /// local.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      TbDbObjectId tableId;
      // The id is filled in through the pointer to tableId and read by the next call, so this call
      // must come first.
      Module1.vadbGetUserElementStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
      // The kernel class name and the generic type name the same kind of style; both go to
      // ReplaceBlockStyle with the table id.
      ReplaceBlockStyle<GhVaUserElementStyle>(DA, tableId, "VaDbUserElementStyle");
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementStyleCreate"); }
    }
  }

  /// <summary>
  /// Reverses the element style component by reading a style and writing its name, components and
  /// two block lists.
  /// </summary>
  public class GhVaUserElementStyleDecompose : VA_Component
  {

    public GhVaUserElementStyleDecompose() : base("Deconstruct Element Style", "DeElementSty", "Deconstruct a element style into its constituent parts.", "VisualARQ","12.Element") {  }

    public override Guid ComponentGuid
    {
      get { return new Guid("{71AF498D-590A-44E1-B988-7C0125108275}"); }
    }

    /// <summary>
    /// Quarternary exposure places it in the group after the tertiary create component in the same
    /// subcategory.
    /// </summary>
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaUserElementStyleParam(), "Style", "S",
        "Input element style",
        GH_ParamAccess.item);
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Element style name", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Element style components\n(none)", GH_ParamAccess.list);
      pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Element style block model view", GH_ParamAccess.list);
      pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Element style block plan view", GH_ParamAccess.list);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaUserElementStyle style = null;
      // The && short-circuits, so IsObjectLoaded is only read once GetDataStyle has succeeded; a
      // style whose object is not loaded leaves every output empty.
      if (GetDataStyle(DA, 0, ref style) && style.IsObjectLoaded)
        SetBlockStyleOutputs(DA, style);
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementStyleDecompose"); }
    }

  }
}
