/*
 * A Grasshopper parameter that holds GhVaFurnitureStyle values, listed under Params >
 * Architectural styles.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaFurnitureStyleParam : GhVaStyleParam<GhVaFurnitureStyle>
  {
    public GhVaFurnitureStyleParam() : base(new GH_InstanceDescription("Furniture Style", "FurnitureSty", "Represents a furniture style.", "Params", "Architectural styles")) { }
    /// <summary>
    /// Saved definitions find this parameter by its Guid, so it must not change.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("{78EE88A5-B6DB-496F-80C9-50736F6387BB}"); } }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaFurnitureStyleParam; } }
  }
}
