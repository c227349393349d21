/*
 * Declares the Grasshopper component that splits one slab style into its name and its list of
 * components. Only the parameter layout appears here: one style input, a text output and a list
 * output of GhVaComponent items.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSlabStyleDecompose : VA_Component
  {
    public GhVaSlabStyleDecompose() : base
    (
      nickName:     "Deconstruct Slab Style",
      name:         "DeSlabSty",
      description:  "Deconstruct a slab style into its constituent parts.",
      subCategory1: "VisualARQ",
      subCategory2: "10.Slab"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{0F2B0A60-9EB3-434A-AA7B-B762C6D7893B}"); }
      }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSlabStyleParam                          p;

      p       = new GhVaSlabStyleParam();
      // The style input takes one item per solve, so a list of styles is handled through
      // Grasshopper's usual per-item iteration.
      pManager.AddParameter(p, "Slab style", "S", "Input slab style", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaComponentParam<GhVaComponent>           p;

      // The name is output 0, and it comes before the components, so any code that fills outputs
      // by index relies on this order.
      pManager.AddTextParameter("Name", "N", "Slab style name", GH_ParamAccess.item);

      p       = new GhVaComponentParam<GhVaComponent>();
      // List access lets one style produce any number of components on output 1.
      pManager.AddParameter(p, "Components", "C", "Slab style components\n\n(Layer component)", GH_ParamAccess.list);
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSlabStyleDecompose"); }
    }
  }
}
