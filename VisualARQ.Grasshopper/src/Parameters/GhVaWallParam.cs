/*
 * A parameter that carries wall values, built on GhVaHostParam. When the user references walls
 * from the Rhino document, picking is limited to objects of the runtime class that
 * Module1.WallRxClass returns. One prompt picks a single wall, and the other picks several.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;
using Rhino.UI;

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


    public override Guid  ComponentGuid
    {
      get { return new Guid("{464892EB-616C-441A-92CB-6FA0471D5D6C}"); }
    }
    
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }
        
    protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaWall value)
    {
      // Picks one document object of the wall class, which fills the value passed in by reference.
      return Get_ObjectSingular("Wall object to reference", Module1.WallRxClass(), ref value);
    }


    protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaWall> values)
    {
      // Same class filter as the single pick, but every selected wall is added to the list.
      return Get_ObjectPlural("Walls objects to reference", Module1.WallRxClass(), ref values);
    }


    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallParam"); }
    }    
  }
}
