/*
 * A parameter type for element styles that relies on GhVaStyleParam for its behaviour. It is the
 * style type used as input and output by the element style and element options components. It adds
 * only its description, id, exposure and icon.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaUserElementStyleParam : GhVaStyleParam<GhVaUserElementStyle>
    {
    public GhVaUserElementStyleParam() : base(new GH_InstanceDescription("Element Style", "ElementSty", "Represents a element style.", "Params", "Architectural styles")) { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{B0785404-356D-4FD6-B561-917147AD39BE}"); }
    }
    
    public override GH_Exposure Exposure
    {
      // Secondary exposure lists it after the primary element parameter in the same toolbar group.
      get { return GH_Exposure.secondary; }
    }


    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementStyleParam"); }
    }

    
  }
}
