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
  /// Creates a door frame; this class declares only the output, and any inputs come from the base
  /// class.
  /// </summary>
  public class GhVaDoorFrameCreate : VA_Component
  {
    public GhVaDoorFrameCreate()
      : base("Door Frame", "DoorFrame", "Create a door frame from atomic inputs.", "VisualARQ", "05.Door")
    { }

    /// <summary>
    /// Saved definitions resolve this component by its GUID, so it must never change.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("3FB5AB05-76C3-4980-95BA-91EEB091D3A4"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorFrameParam(), "Frame", "F", "Resulting door frame",
        GH_ParamAccess.item);
    }

    /// <summary>
    /// The inputs are the outputs of Deconstruct Door Frame; the width has no default, the depth
    /// follows the wall unless given.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item, "Frame");
      pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
      pManager.AddNumberParameter("Depth", "D", "Frame depth\n-1=Depth Adjust to Wall", GH_ParamAccess.item, -1.0);
    }

    /// <summary>
    /// Makes a frame in the document's kernel database; a width of zero or less is refused.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      Tibo.DbObject frame = AddFrameOrStop(DA, "VaDbDoorFrame");
      if (frame != null)
        DA.SetData(0, new GhVaDoorFrame(frame.Id));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorFrame");
      }
    }
  }
}
