using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// Defines the parameter that carries GhVaWallStyle values through GhVaStyleParam, listed under
  /// Params in the Architectural styles group.
  /// </summary>
  public class GhVaWallStyleParam : GhVaStyleParam<GhVaWallStyle>
  {
    public GhVaWallStyleParam() : base(new GH_InstanceDescription
      (
        "Wall Style",
        "WallSty",
        "Represents a wall style.",
        "Params",
        "Architectural styles"
      )
    )
    { }

    /// <summary>
    /// This GUID must stay the same so that saved definitions still resolve the style parameter.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{45CF0438-DD28-4813-AD3D-DD93EBD0DDA7}");

    protected override Bitmap Icon => Properties.Resources.GhVaWallStyleParam;
  }
}
