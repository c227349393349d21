/*
 * Declares the Grasshopper component that splits one slab-options item into four outputs: style,
 * alignment code, thickness values and edge-cut code. The outputs come in the same order as the
 * inputs of the Slab Options create component (style, align, thickness, edge cut), so the two
 * components can be wired back to back.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;

using System.Windows.Forms;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSlabOptionComponents : VA_Component
  {
    public GhVaSlabOptionComponents() : base
    (
      nickName:     "Deconstruct Slab Options",
      name:         "DeSlabOpts",
      description:  "Deconstruct a slab options into its constituent parts.",
      subCategory1: "VisualARQ",
      subCategory2: "10.Slab"
    ) {}


    /// <summary>
    /// Grasshopper stores this GUID in saved definitions to find the component type again, so
    /// changing it stops existing files from loading this component.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{46DB17B7-45D5-4883-A85E-6503C5F627D1}"); }
      }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSlabOptionParam                         p;

      p       = new GhVaSlabOptionParam();
      pManager.AddParameter(p, "Options", "O", "Input slab options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSlabStyleParam                          p;

      p       = new GhVaSlabStyleParam();
      pManager.AddParameter(p, "Style", "S", "Slab style", GH_ParamAccess.item);

      // Alignment is a plain integer output here, not an enum parameter, so the 0/1/2 meanings are
      // only stated in the description text.
      pManager.AddIntegerParameter("Align", "A", "Slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item);

      // Thickness uses list access, so one options item can yield several thickness values on this
      // output.
      pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.list);

      // Edge cut is also a bare integer, and its codes are given only in the description string.
      pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item);
    }

    
    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSlabOptionDecompose"); }
    }
  }
}
