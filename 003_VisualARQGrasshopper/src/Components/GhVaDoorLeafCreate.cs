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
  /// Creates a door leaf; this class declares only the output, and any inputs come from the base
  /// class.
  /// </summary>
  public class GhVaDoorLeafCreate : VA_Component
  {
    public GhVaDoorLeafCreate()
      : base("Door Leaf", "DoorLeaf", "Create a door leaf from atomic inputs.", "VisualARQ", "05.Door")
    { }

    /// <summary>
    /// Saved definitions resolve this component by its GUID, so it must never change.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("B925D9DA-C33C-47CC-B488-3BA2069A0E1F"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorLeafParam(), "Leaf", "L", "Resulting door leaf",
        GH_ParamAccess.item);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorLeaf");
      }
    }
  }
}
