using System;
using System.Drawing;
using System.Linq;

using Grasshopper.Kernel;

using Rhino.Geometry;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Creates a door stop; this class declares only the output, and any inputs come from the base
  /// class.
  /// </summary>
  public class GhVaDoorStopCreate : VA_Component
  {
    public GhVaDoorStopCreate()
      : base("Door Stop", "DoorStop", "Create a door stop from atomic inputs.", "VisualARQ", "05.Door")
    { }

    /// <summary>
    /// Saved definitions resolve this component by its GUID, so it must never change.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("CA872C7A-95F6-4BCA-B8FA-DB4CFCD336F9"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorStopParam(), "Stop", "S",
        "Resulting door stop", GH_ParamAccess.item);
    }

    /// <summary>
    /// The inputs are the outputs of Deconstruct Door Stop; width and depth have no default.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Stop name", GH_ParamAccess.item, "Stop");
      pManager.AddNumberParameter("Width", "W", "Stop width", GH_ParamAccess.item);
      pManager.AddNumberParameter("Depth", "D", "Stop depth", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes a stop in the document's kernel database; a width of zero or less is refused.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      Tibo.DbObject stop = AddFrameOrStop(DA, "VaDbDoorStop");
      if (stop != null)
        DA.SetData(0, new GhVaDoorStop(stop.Id));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorStop");
      }
    }
  }
}
