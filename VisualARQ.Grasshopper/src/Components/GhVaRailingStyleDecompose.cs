/*
 * Grasshopper component that sends out a railing style's name and the list of components it holds.
 * SolveInstance reads the style and skips styles whose database object is not loaded. It then
 * passes the style object's native pointer to SetDataComponentList, which reads the parts from it.
 */
using System;

using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingStyleDecompose : VA_Component
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{874BC206-9E85-47E8-930E-D30228737D42}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    public GhVaRailingStyleDecompose() : base("Deconstruct Railing Style", "DeRailingSty", "Deconstruct a railing style into its constituent parts.", "VisualARQ", "09.Railing")
    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingStyleParam(), "Style", "S", "Input railing style", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Railing style name", GH_ParamAccess.item);
      // This is a list output, so a style with several rails, posts and balusters gives one item
      // for each.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Railing style components\n(Baluster, Post and Rail components)", GH_ParamAccess.list);
    }

    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailingStyle style = null;
      // An unloaded style, such as the empty default style, gives no outputs, because the native
      // object pointer used below would not be available.
      if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
        return;
      SetDataString(DA, 0, style.Name);
      // The style object's native pointer is passed as a VaDbComponent pointer so the shared list
      // helper can walk its parts.
      SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingStyleDecompose"); }
    }
  }
}
