/*
 * Reads a door frame from input 0 and outputs its name, width and depth. These are the same three
 * values, in the same order, that the Door Frame component takes as inputs. The width falls back
 * to 0 and the depth to -1 when the frame lacks the key.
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
  /// Only the frame parameter type is accepted on the input.
  /// </summary>
  public class GhVaDoorFrameDecompose : VA_Component
  {
    public GhVaDoorFrameDecompose()
      : base("Deconstruct Door Frame", "DeDoorFrame", "Deconstruct a door frame into its constituent parts.",
        "VisualARQ", "05.Door")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("9AB5FF39-EB76-4E5A-BAC4-C0C48BE5A0FC"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorFrameParam(), "Frame", "F", "Input door frame", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
      pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
      // A depth of -1 means the frame takes the wall's depth, which matches the Door Frame input's
      // default.
      pManager.AddNumberParameter("Depth", "D", "Frame depth\n" + "-1=Depth Adjust to Wall", GH_ParamAccess.item);
    }


    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorFrame frame = null;
      // Stops with all outputs empty when no frame arrives.
      if (!GetDataComponent(DA, 0, ref frame))
        return;
      SetDataString(DA, 0, frame.Name);
      // A width of 0 can only come from the fallback, since Door Frame refuses widths of zero or
      // less.
      SetDataNumber(DA, 1, frame.Value("Width", 0.0));
      SetDataNumber(DA, 2, frame.Value("Depth", -1.0));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorFrameDecompose");
      }
    }
  }
}
