/*
 * Grasshopper parameter that holds railing style values, listed under Params in the Architectural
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
  public class GhVaRailingStyleParam : GhVaStyleParam<GhVaRailingStyle>
  {
    /// <summary>
    /// Saved definitions find this parameter by this fixed id, so it must stay the same.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{F02EC033-E5D8-4B24-83E8-2B5736A2BFAD}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.secondary; }
    }

    /// <summary>
    /// The last two strings are the tab and group where the parameter appears.
    /// </summary>
    public GhVaRailingStyleParam() : base(new GH_InstanceDescription("Railing Style", "RailingSty", "Represents a railing style.", "Params", "Architectural styles")) { }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaRailingStyleParam");
      }
    }
  }
}
