/*
 * Reads a VisualARQ object's "volume" property and sends it out as a number. SolveInstance takes
 * the object from input 0 through GetDataProduct and returns at once if that fails. It then asks
 * the base class for the property named "volume" and writes to output 0 only when the result is a
 * GH_Number. For any other result, null included, the output stays empty for that iteration.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaGetVolume : VA_Component
  {
    public GhVaGetVolume() : base("VisualARQ Volume", "Volume", "Calculates the volume of a VisualARQ object.", "VisualARQ", "D.Generics") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{070B9A3C-6C4E-4428-A792-666DD2EE38F4}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      string description = "VisualARQ Object";
      string abbreviation = "O";
      string name = "Object";
      // The only input, at index 0, which SolveInstance reads; item access means one object per
      // solve.
      pManager.AddParameter(new GhVaProductParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddNumberParameter("Volume", "V", "Volume", GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GH_Number number = default;
      IGH_Goo ghGoo = default;
      GhVaProduct ghProduct = default;
      ghGoo = null;
      number = null;
      ghProduct = null;
      // The product is filled through the ref argument, and a false result leaves it unusable,
      // hence the early return.
      var gotProduct = this.GetDataProduct(DA, 0, ref ghProduct);
      if (!gotProduct)
      {
        return;
      }

      // The property is looked up by the literal key "volume", so the key must match a name
      // GetPropertyValue recognises.
      ghGoo = base.GetPropertyValue(ghProduct, new GH_String("volume"));
      // The as cast yields null rather than throwing when the property holds some other goo type.
      number = ghGoo as GH_Number;
      if (number != null)
        base.SetDataNumber(DA, 0, number.Value);

      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaGetVolume"); }
    }
  }
}
