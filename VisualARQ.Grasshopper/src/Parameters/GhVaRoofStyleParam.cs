/*
 * Grasshopper parameter that holds roof style values, listed under Params in the Architectural
 * styles group, with its behavior inherited from GhVaStyleParam.
 */
using System;

using Rhino;
using Rhino.Geometry;

using Quavevia;
using Quavevia.Grasshopper;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaRoofStyleParam : GhVaStyleParam<GhVaRoofStyle>
  {
    /// <summary>
    /// Saved definitions find this parameter by this fixed id, so it must stay the same.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{50B0F689-5CD3-43D2-9293-3F86461A9BD2}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.secondary; }
    }

    /// <summary>
    /// The last two strings are the tab and group where the parameter appears.
    /// </summary>
    public GhVaRoofStyleParam() : base(new GH_InstanceDescription("Roof Style", "RoofSty", "Represents a roof style.", "Params", "Architectural styles")) { }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaRoofStyleParam");
      }
    }
  }
}
