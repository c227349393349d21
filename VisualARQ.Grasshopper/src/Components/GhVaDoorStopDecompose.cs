/*
 * Reads one door stop and writes its name, width and depth to three outputs, in the order Door
 * Stop takes them as inputs. SolveInstance fills the outputs by index after GetDataComponent
 * succeeds.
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
  /// Deconstructs a door stop into name, width and depth.
  /// </summary>
  public class GhVaDoorStopDecompose : VA_Component
  {
    public GhVaDoorStopDecompose()
      : base("Deconstruct Door Stop", "DeDoorStop", "Deconstruct a door stop into its constituent parts.",
        "VisualARQ", "05.Door")
    { }

    /// <summary>
    /// Saved definitions resolve this component by its GUID, so it must never change.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("F752C72F-6631-4241-88FD-6F586165A24B"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorStopParam(), "Stop", "S", "Input door stop", GH_ParamAccess.item);
    }

    /// <summary>
    /// SolveInstance writes to indices 0 to 2 in this order, so reordering outputs here means
    /// changing those indices too.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Stop name", GH_ParamAccess.item);
      pManager.AddNumberParameter("Width", "W", "Stop width", GH_ParamAccess.item);
      pManager.AddNumberParameter("Depth", "D", "Stop depth", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorStop stop = null;
      // When no stop is received, the component returns and sets no output at all.
      if (!GetDataComponent(DA, 0, ref stop))
        return;
      SetDataString(DA, 0, stop.Name);
      SetDataNumber(DA, 1, stop.Value("Width", 0.0));
      // Depth falls back to 0.0 here, unlike the frame's depth, whose -1 marks adjusting to the
      // wall.
      SetDataNumber(DA, 2, stop.Value("Depth", 0.0));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorStopDecompose");
      }
    }
  }
}
