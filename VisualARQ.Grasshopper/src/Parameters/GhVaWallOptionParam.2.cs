using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// Persistent parameter carrying wall options between components; the false argument is passed
  /// through to the Quavevia base as it stands.
  /// </summary>
  public class GhVaWallOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaWallOption>
  {
    public GhVaWallOptionParam() : base
    (
      new GH_InstanceDescription("WallOpts", "WallOpts", "Wall Options", null, null), false
    ) { }

    /// <summary>
    /// Fixed identity used by saved definitions; do not regenerate it.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{4A4FB483-380B-4C48-85E0-6B3C394F7564}");

    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallOptionParam;
  }
}
