/*
 * Outputs the area of a VisualARQ product. The component reads the product, asks the base class's
 * GetPropertyValue for the property named "area", and writes the result to the single Area output.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaGetArea : VA_Component
  {
    #region Constructor

    public GhVaGetArea()
      : base("VisualARQ Area", "Area", "Calculates the area of a VisualArq object.", "VisualARQ", "D.Generics")
    { }
    #endregion

    #region Internal properties

    public override Guid ComponentGuid => new Guid("{787E6500-5777-4708-8700-47172DAAFCD2}");

    #endregion

    #region Internal methods

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The same string serves as both the name and the description of the output.
      string name = "Area";
      pManager.AddNumberParameter(name, "A", name, GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaProduct product = null;
      // A product that cannot be read ends the solve with no output and no message.
      if (!GetDataProduct<GhVaProduct>(DA, 0, ref product))
        return;

      var property = new GH_String("area");
      // Only a GH_Number result is written. Any other result, including null, leaves Area empty
      // and adds no warning.
      if (GetPropertyValue(product, property) is GH_Number value)
        SetDataNumber(DA, 0, value.Value);
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaGetArea");

    #endregion
  }
}
