/*
 * Declares the Grasshopper parameter type for stair objects, built on the generic product
 * parameter with GhVaStair. It is listed under Params and Architectural objects, and the slab
 * stair-clearance component uses it as its Stair input.
 */
using System;
using Grasshopper.Kernel;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaStairParam : GhVaProductParamT<GhVaStair>
  {
    /// <summary>
    /// This is the same constructor pattern as the space parameter, so stair and space items appear
    /// together in the Architectural objects subcategory.
    /// </summary>
    public GhVaStairParam() : base(new GH_InstanceDescription("Stair", "Stair", "Represents a list of stairs.", "Params", "Architectural objects")) { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{995F9722-2405-43FC-A63B-021E6166BA91}"); }
    }
    
    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaStairParam"); }
    }
  }
}
