/*
 * Reads a door leaf from input 0 and outputs its name, components, width percentage, thickness and
 * the invert and fixed flags. The outputs follow the input order of the Door Leaf component. The
 * component list is read straight from the leaf's kernel object through a raw pointer. For that
 * reason the leaf must be loaded before any output is written.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using Rhino.Geometry;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Input 0 accepts only door leaves.
  /// </summary>
  public class GhVaDoorLeafDecompose : VA_Component
  {
    public GhVaDoorLeafDecompose()
      : base("Deconstruct Door Leaf", "DeDoorLeaf", "Deconstruct a door leaf into its constituent parts.",
        "VisualARQ", "05.Door")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("3B46D2EC-CB24-428B-86A2-631852D3146A"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorLeafParam(), "Leaf", "L", "Input door leaf", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Leaf name", GH_ParamAccess.item);
      // The description names only glass, but the list holds whatever components the leaf has.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C",
        "Leaf components\n(Leaf Glass component)", GH_ParamAccess.list);
      pManager.AddNumberParameter("Width", "W", "Leaf width (%)", GH_ParamAccess.item);
      pManager.AddNumberParameter("Thickness", "T", "Leaf thickness", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Invert", "I", "Invert opening side", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Fixed", "F", "Fixed leaf", GH_ParamAccess.item);
    }

    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorLeaf leaf = null;
      // The load check guards the pointer dereference below; an unloaded leaf leaves all outputs
      // empty.
      if (!GetDataComponent(DA, 0, ref leaf) || !leaf.IsObjectLoaded)
        return;
      SetDataString(DA, 0, leaf.Name);
      // The leaf's object pointer is passed as a component pointer so the shared list helper can
      // read its children.
      SetDataComponentList(DA, 1, (VaDbComponent*)leaf.DbObject.Pointer);
      // Fallbacks match the Door Leaf inputs: 100 percent width and both flags false.
      SetDataNumber(DA, 2, leaf.Value("Width", 100.0));
      // Thickness falls back to 0, a value Door Leaf would refuse, so a 0 here means the key was
      // missing.
      SetDataNumber(DA, 3, leaf.Value("Thickness", 0.0));
      DA.SetData(4, leaf.Value("Invert", false));
      DA.SetData(5, leaf.Value("Fixed", false));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorLeafDecompose");
      }
    }
  }
}
