/*
 * Declares the Grasshopper parameter type for space objects, built on the generic product
 * parameter with GhVaSpace. It is listed under Params and Architectural objects, with its own GUID
 * and icon.
 */
using System;
using Grasshopper.Kernel;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaSpaceParam : GhVaProductParamT<GhVaSpace>
  {
    /// <summary>
    /// The same parameter type is used for both the Space input and the Space output of components.
    /// </summary>
    public GhVaSpaceParam() : base(new GH_InstanceDescription("Space", "Space", "Represents a list of spaces.", "Params", "Architectural objects")) { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{6D95280A-67C0-411E-85A9-F1C1F168A21B}"); }
    }
    
    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceParam"); }
    }
  }
}
