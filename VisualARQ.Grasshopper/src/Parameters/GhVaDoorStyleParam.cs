/*
 * Defines the Grasshopper parameter that holds door styles, listed under Params, Architectural
 * styles. Storage and behaviour come from the generic GhVaStyleParam, set here to GhVaDoorStyle.
 * This class supplies only its description, identifier, exposure and icon.
 */
using System;

using Grasshopper.Kernel;

using Rhino.Geometry;

using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using System.Drawing;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// The type argument fixes the data stored in this parameter to GhVaDoorStyle.
  /// </summary>
  public class GhVaDoorStyleParam : GhVaStyleParam<GhVaDoorStyle>
  {
    public GhVaDoorStyleParam()
      : base(new GH_InstanceDescription("Door Style", "DoorSty", "Represents a door style.", "Params",
          "Architectural styles"))
    { }

    public override Guid ComponentGuid
    {
      // Grasshopper identifies the parameter by this Guid in saved definitions, so it must stay
      // fixed.
      get { return new Guid("F4EDD109-C809-4AFC-A6FB-239A4668C9F2"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.secondary; }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorStyleParam");
      }
    }
  }
}
