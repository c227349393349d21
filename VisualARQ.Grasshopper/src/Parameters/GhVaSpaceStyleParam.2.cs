/*
 * Declares the Grasshopper parameter type for space styles, built on the generic style parameter
 * with GhVaSpaceStyle. It is listed under Params and Architectural styles, with its own GUID and
 * icon.
 */
using System;
using Grasshopper.Kernel;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaSpaceStyleParam : GhVaStyleParam<GhVaSpaceStyle>
  {
    /// <summary>
    /// It shares the GhVaStyleParam base with the slab-style parameter and differs only in its type
    /// argument and description.
    /// </summary>
    public GhVaSpaceStyleParam() : base (new GH_InstanceDescription("Space Style", "SpaceSty", "Represents a space style.", "Params", "Architectural styles")) { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{FBEB0C6A-3FC2-4D20-A3A6-2730F29D4BE8}"); }
    }

    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceStyleParam"); }
    }
  }
}
