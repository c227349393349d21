/*
 * Declares the inputs and output of a bake component that creates a section from a planar curve.
 * It takes a curve input with a default path curve and an options input preset to a new
 * GhVaSectionOption, and it gives a section output.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSectionCreate : VA_BakeComponent
  {
    public GhVaSectionCreate()
      : base("Section",
        "Section",
        "Create a section from planar curve.", "VisualARQ", "14.Annotation")
    {
        
    }

    public override Guid ComponentGuid
    {
      get { return new Guid("{CCF0227C-0B79-4083-B90D-D3B88B9C7BA2}"); }
    }

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Section planar curve", GH_ParamAccess.item);
      // pManager[0] is the curve added just above, so this call has to come after
      // AddCurveParameter.
      SetDefaultPathCurve(pManager[0]);
      var n = new GhVaSectionOptionParam();
      // With persistent data set, the options input still has a value when nothing is wired to it.
      n.AddPersistentData(new GhVaSectionOption());
      pManager.AddParameter(n, "Options", "O", "Section options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSectionParam(),
        "Section", "S", "Resulting section", GH_ParamAccess.item);
    }


    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return Resources.GhVaSectionCreate;
      }
    }
  }
}
