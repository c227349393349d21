using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System;
using System.Drawing;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Reports the volume of any product by asking it for the "volume" property.
  /// </summary>
  public class GhVaGetVolume : VA_Component
  {

    public GhVaGetVolume() : base("VisualARQ Volume", "Volume", "Calculates the volume of a VisualARQ object.", "VisualARQ", "D.Generics") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{070B9A3C-6C4E-4428-A792-666DD2EE38F4}"); }
    }

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string name = "Volume";
      pManager.AddNumberParameter(name, "V", name, GH_ParamAccess.item);
    }


    /// <summary>
    /// This is the method that actually does the work.
    /// </summary>
    /// <param name="DA">The DA object can be used to retrieve data from input parameters and 
    /// to store data in output parameters.</param>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaProduct product = null;
      // Nothing is output when the input cannot be read as a product.
      if (GetDataProduct(DA, 0, ref product))
      {
        // The property is looked up by this exact name; the volume is output only if the value
        // comes back as a number, so a missing or non-numeric property leaves the output empty.
        GH_String req = new GH_String("volume");
        if (GetPropertyValue(product, req) is GH_Number vol)
          SetDataNumber(DA, 0, vol.Value);
      }
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaGetVolume"); }
    }
  }
}
