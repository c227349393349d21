/*
 * Declares the Grasshopper component that builds space options from a space style and a height and
 * outputs one options item. Both inputs carry defaults, a new GhVaSpaceStyle and a height of 0.0,
 * so the component gives a result with nothing connected. The output parameter type is the one the
 * Space create component takes as its Options input.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSpaceOptionCreate : VA_Component
  {
    public GhVaSpaceOptionCreate() : base
    (
      nickName:     "Space Options",
      name:         "SpaceOpts",
      description:  "Create space options from atomic inputs.",
      subCategory1: "VisualARQ",
      subCategory2: "A.Space"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{F249A269-F2AB-475A-96FB-BEF248BBEC61}"); }
    }


    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSpaceStyleParam                         paramStyle        = null;

      
      paramStyle                 = new GhVaSpaceStyleParam();
      // The default style is a freshly built GhVaSpaceStyle held as persistent data, and
      // Grasshopper uses it whenever the Style input is unwired.
      paramStyle.AddPersistentData(new GhVaSpaceStyle());
      pManager.AddParameter(paramStyle, "Style", "S", "Space style", GH_ParamAccess.item);

      // Height is input 1 and defaults to 0.0.
      pManager.AddNumberParameter("Height", "H", "Space height", GH_ParamAccess.item, 0.0);
    }


    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSpaceOptionParam                        p;

      
      p                   = new GhVaSpaceOptionParam();
      // One options item is output per solve iteration.
      pManager.AddParameter(p, "Options", "O", "Space options", GH_ParamAccess.item);
    }
    

    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceOption"); }
    }
  }
}
