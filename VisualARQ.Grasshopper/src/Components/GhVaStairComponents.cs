/*
 * Splits a stair product back into the path curve and the options that the stair creator takes as
 * inputs.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaStairComponents : VA_Component
  {
    public GhVaStairComponents() : base("Deconstruct Stair", "DeStair",
      "Deconstruct a stair into its constituent parts.",
      "VisualARQ", "08.Stair")
    { }

    public override Guid ComponentGuid => new Guid("{4187A115-499D-4BF5-8D3F-0C2ACD5F5ECB}");

    public override GH_Exposure Exposure => GH_Exposure.secondary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaStairParam(), "Stair", "S", "Input stair", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Stair options", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaStair item = null;
      // GetDataProduct returns false when no stair is read, which leaves both outputs empty;
      // otherwise ShapeCurve fills output 0 and Option fills output 1.
      if (GetDataProduct(DA, 0, ref item))
      {
        SetDataCurve(DA, 0, item.ShapeCurve());
        SetDataOption(DA, 1, item.Option());
      }
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaStairDecompose");
  }
}
