/*
 * Declares the Grasshopper component that reads one space and outputs its base surface, base
 * curves, insertion point and options. SolveInstance fetches the space at input 0, then writes
 * each property to the output index set by the registration order in RegisterOutputParams. If the
 * space cannot be read, the solve stops before any output is set.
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
  public class GhVaSpaceComponents : VA_Component
  {
    public GhVaSpaceComponents() : base
    (
      nickName:     "Deconstruct Space",
      name:         "DeSpace",
      description:  "Deconstruct a space into its constituent parts.",
      subCategory1: "VisualARQ",
      subCategory2: "A.Space"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{789A70C9-653A-4DB1-966F-0B3A590A56F1}"); }
      }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSpaceParam                              p;


      p                   = new GhVaSpaceParam();
      // One space per solve, and a list of spaces is iterated item by item by Grasshopper.
      pManager.AddParameter(p, "Space", "S", "Input space", GH_ParamAccess.item);
    }

    
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSpaceOptionParam                        p;


      // These three geometry outputs take indices 0 to 2, and the options output becomes index 3.
      // SolveInstance writes to exactly these numbers.
      pManager.AddSurfaceParameter("Surface",     "S", "Base surface",      GH_ParamAccess.item);
      pManager.AddCurveParameter  ("Curves",      "C", "Base curves",       GH_ParamAccess.list);
      pManager.AddPointParameter  ("Point",       "P", "Insert point",      GH_ParamAccess.item);

      p                   = new GhVaSpaceOptionParam();
      pManager.AddParameter(p, "Options", "O", "Space options", GH_ParamAccess.item);
    }


    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaSpace                                   space             = null;
      Rhino.Geometry.Point3d                      point;



      space         = null;
      // GetDataProduct fills space by reference. A false result returns straight away, so every
      // output stays empty for that iteration instead of failing on a null space.
      if (!GetDataProduct(DA, 0, ref space))
        return;

      // Surface and curve list are written through base-class helpers, which take a raw value and
      // the output index, so the index must match the registration order.
      base.SetDataSurface   (DA, 0, space.BaseSurface());
      base.SetDataCurveList (DA, 1, space.BaseCurves());

      // The point is kept in a local before it is written, so output 2 gets the space's base
      // point.
      point         = space.BasePoint();
      base.SetDataPoint     (DA, 2, point);

      // The options object goes to output 3, the GhVaSpaceOptionParam output, so it can be wired
      // into the Deconstruct Space Options component.
      base.SetDataOption(DA, 3, space.Option());
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceDecompose"); }
    }
  }
}
