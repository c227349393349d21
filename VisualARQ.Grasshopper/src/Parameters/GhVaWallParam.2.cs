/*
 * Defines the Grasshopper parameter that carries GhVaWall values. It builds on GhVaHostParam and
 * appears under Params in the Architectural objects group.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaWallParam : GhVaHostParam<GhVaWall>
  {
    public GhVaWallParam() : base
    (
      new GH_InstanceDescription
      (
        "Wall",
        "Wall",
        "Represents a list of walls.",
        "Params",
        "Architectural objects"
      )
    )
    { }

    /// <summary>
    /// This GUID identifies the parameter in saved definitions, so it must stay the same.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{464892EB-616C-441A-92CB-6FA0471D5D6C}");

    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallParam;
  }
}
