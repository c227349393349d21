/*
 * Reads a door leaf glass from input 0 and outputs its name, frame thickness, muntin width, muntin
 * counts and frame width. The outputs are in the same order as the Door Leaf Glass inputs. Each
 * value falls back to 0 when its key is absent.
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
  /// Input 0 accepts only door leaf glass.
  /// </summary>
  public class GhVaDoorLeafGlassDecompose : VA_Component
  {
    public GhVaDoorLeafGlassDecompose()
      : base("Deconstruct Door Leaf Glass", "DeDoorLeafGlass",
        "Deconstruct a door leaf glass into its constituent parts.", "VisualARQ", "05.Door")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("AD36BB98-56EC-453C-A74F-C02D201A1025"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorLeafGlassParam(), "Glass", "G", "Input door leaf glass", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Glass name", GH_ParamAccess.item);
      pManager.AddNumberParameter("Thickness", "T", "Glass frame thickness", GH_ParamAccess.item);
      pManager.AddNumberParameter("Width", "W", "Glass muntins width", GH_ParamAccess.item);
      // The counts are integer outputs, unlike the three lengths, which are numbers.
      pManager.AddIntegerParameter("Horizontal", "H", "Glass muntins horizontal count", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Vertical", "V", "Glass muntins vertical count", GH_ParamAccess.item);
      pManager.AddNumberParameter("FrameWidth", "FW", "Glass frame width", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorLeafGlass glass = null;
      // Without an input glass all six outputs stay empty.
      if (!GetDataComponent(DA, 0, ref glass))
        return;
      SetDataString(DA, 0, glass.Name);
      // A thickness of 0 can only come from the fallback, since Door Leaf Glass refuses zero or
      // less.
      SetDataNumber(DA, 1, glass.Value("Thickness", 0.0));
      SetDataNumber(DA, 2, glass.Value("Width", 0.0));
      // The integer counts go through DA.SetData directly, while the lengths use the SetDataNumber
      // helper.
      DA.SetData(3, glass.Value("Horizontal", 0));
      DA.SetData(4, glass.Value("Vertical", 0));
      SetDataNumber(DA, 5, glass.Value("FrameWidth", 0.0));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorLeafGlassDecompose");
      }
    }
  }
}
