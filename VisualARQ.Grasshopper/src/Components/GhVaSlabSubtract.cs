/*
 * Declares the Grasshopper component that takes an existing slab and a list of boundary curves and
 * outputs a new slab with those curves subtracted. It does no solving of its own: SolveInstance
 * hands the work to the shared static routine on GhVaSlabAdd, passing a subtraction operation
 * type. It derives from VA_BakeComponent rather than VA_Component.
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
  public class GhVaSlabSubtract : VA_BakeComponent
  {
    public GhVaSlabSubtract() : base
    (
      nickName:     "Slab Subtract Boundary",
      name:         "SlabSub",
      description:  "Create a slab subtracting a closed planar curve to an existing one.",
      subCategory1: "VisualARQ",
      subCategory2: "10.Slab"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{D540BAC6-E763-481C-889E-815BBAE10EB5}"); }
      }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSlabParam                               slabParam;


      slabParam           = new GhVaSlabParam();
      pManager.AddParameter(slabParam, "Slab", "S", "Input slab", GH_ParamAccess.item);

      // Curve input uses list access, so several boundary curves can be subtracted from one slab
      // in a single solve.
      pManager.AddCurveParameter("Curve", "C", "Boundary curve",    GH_ParamAccess.list);
    }


    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSlabParam                               slabParam;


      slabParam           = new GhVaSlabParam();
      pManager.AddParameter(slabParam, "Slab", "S", "Resulting slab", GH_ParamAccess.item);
    }


    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The shared routine receives this component instance and its data access, and reads the
      // slab and curve inputs laid out above. Only the BoolOperType argument separates this
      // component from its sibling, so the input and output layout here has to stay the same as in
      // the components that share the routine.
      GhVaSlabAdd.SolveInstance(SubClass: this, DA    : DA, operation   : BoolOperType.Subtraction);
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSlabSubtract"); }
    }
  }
}
