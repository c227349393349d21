using System;
using System.Drawing;
using System.Linq;

using Grasshopper.Kernel;

using Rhino.Geometry;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Parameters;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Utilities;


namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Creates door leaf glass; this class declares only the output, and any inputs come from the
  /// base class.
  /// </summary>
  public class GhVaDoorLeafGlassCreate : VA_Component
  {
    public GhVaDoorLeafGlassCreate()
      : base("Door Leaf Glass", "DoorLeafGlass", "Create door leaf glass from atomic inputs.",
        "VisualARQ", "05.Door")
    { }

    /// <summary>
    /// Saved definitions resolve this component by its GUID, so it must never change.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("3BB166A9-FEC8-4FFB-853B-59696EBAFC36"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorLeafGlassParam(), "Glass", "G",
        "Resulting door leaf glass", GH_ParamAccess.item);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorLeafGlass");
      }
    }
  }
}
