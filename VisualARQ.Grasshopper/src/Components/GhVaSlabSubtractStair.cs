/*
 * Declares the Grasshopper component that subtracts a stair clearance from an existing slab and
 * outputs the resulting slab. Its inputs are a slab, a stair and a clearance height, and its
 * single output is a slab. It derives from VA_BakeComponent, the same base as the boundary-curve
 * subtract component.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using TbDb;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Parameters;
using Curve=Rhino.Geometry.Curve;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSlabSubtractStair : VA_BakeComponent
  {
    public GhVaSlabSubtractStair() : base
    (
      nickName:     "Slab Subtract Stair Clearance",
      name:         "SlabSubStair",
      description:  "Create a slab subtracting a stair clearance to an existing one.",
      subCategory1: "VisualARQ",
      subCategory2: "10.Slab"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{486CFEDD-95BA-4826-917F-B495FF3F71DA}"); }
      }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSlabParam                               slabParam;

      GhVaStairParam                              stairParam;


      slabParam           = new GhVaSlabParam();
      pManager.AddParameter(slabParam, "Slab", "S", "Input slab", GH_ParamAccess.item);


      stairParam          = new GhVaStairParam();
      // Stair is input 1, one item per solve, so each slab is paired with a single stair.
      pManager.AddParameter(stairParam, "Stair", "St", "Stair for clearance", GH_ParamAccess.item);

      // The clearance height defaults to 0.0 when nothing is connected, so the component can run
      // with only a slab and a stair wired in.
      pManager.AddNumberParameter("Height", "H", "Clearance height", GH_ParamAccess.item, 0.0);
    }


    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSlabParam                               slabParam;


      slabParam           = new GhVaSlabParam();
      // The output reuses the same slab parameter type as the input, so the result can feed
      // another slab operation directly.
      pManager.AddParameter(slabParam, "Slab", "S", "Resulting slab", GH_ParamAccess.item);
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSlabSubtractStair"); }
    }
  }
}
