/*
 * A Grasshopper parameter for element styles, typed to GhVaUserElementStyle through the style
 * parameter base. The style create and deconstruct components and the options components all use
 * it for their style ports.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaUserElementStyleParam : GhVaStyleParam<GhVaUserElementStyle>
  {
    public GhVaUserElementStyleParam() : base(new GH_InstanceDescription("Element Style", "ElementSty", "Represents a element style.", "Params", "Architectural styles")) { }

    public override Guid ComponentGuid
    {
      // Saved definitions find the parameter by this GUID, so it must stay the same.
      get { return new Guid("{B0785404-356D-4FD6-B561-917147AD39BE}"); }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementStyleParam"); }
    }
  }
}
