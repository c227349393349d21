using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// This class represents a Grasshopper Param that can contains a list of GhVaSpaceStyles.
  /// </summary>
  public class GhVaSpaceStyleParam : GhVaStyleParam<GhVaSpaceStyle>
  {
    /// <summary>
    /// Appears under Params &gt; Architectural styles on the toolbar.
    /// </summary>
    public GhVaSpaceStyleParam() : base(new GH_InstanceDescription("Space Style", "SpaceSty",
      "Represents a space style.", "Params", "Architectural styles"))
    { }

    /// <summary>
    /// Saved definitions find this parameter by its id, so the id must not change.
    /// </summary>
    public override System.Guid ComponentGuid => new System.Guid("{FBEB0C6A-3FC2-4D20-A3A6-2730F29D4BE8}");

    public override GH_Exposure Exposure => GH_Exposure.secondary;

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceStyleParam");
  }
}
