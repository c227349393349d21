/*
 * Declares the Grasshopper component that splits one space-options item into a space style and a
 * height. Its outputs, style then height, follow the same order as the inputs of the Space Options
 * create component, so the two reverse each other.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;

using System.Windows.Forms;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSpaceOptionComponents : VA_Component
  {
    public GhVaSpaceOptionComponents() : base
    (
      nickName:     "Deconstruct Space Options",
      name:         "DeSpaceOpts",
      description:  "Deconstruct a space options into its constituent parts.",
      subCategory1: "VisualARQ",
      subCategory2: "A.Space"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{1F4E3B3F-4352-413D-B0E2-36EA4C38278B}"); }
      }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSpaceOptionParam                        p;


      p                   = new GhVaSpaceOptionParam();
      // The input takes one options item per solve, the same parameter type that Deconstruct Space
      // outputs at index 3.
      pManager.AddParameter(p, "Options", "O", "Space options", GH_ParamAccess.item);
    }

    
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSpaceStyleParam                         p;


      p                   = new GhVaSpaceStyleParam();
      // The style is output 0 and uses the space-style parameter type, so it can feed the
      // Deconstruct Space Style side or a new options item.
      pManager.AddParameter(p, "Style", "S", "Space style", GH_ParamAccess.item);

      // Height is a single number at output 1, with item access.
      pManager.AddNumberParameter("Height", "H", "Space height", GH_ParamAccess.item);
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceOptionDecompose"); }
    }
  }
}
