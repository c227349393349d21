/*
 * Registers the inputs and output of a component that builds beams from a path curve and a set of
 * beam options. The curve input gets a default path from SetDefaultPathCurve. The options input is
 * preloaded with a default GhVaBeamOption, so the component can run with only a curve wired in.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaBeamCreate : VA_BakeComponent
  {
    public GhVaBeamCreate() : base("Beam", "Beam", "Create a beam from path curve.", "VisualARQ", "03.Beam") { }
    public override Guid ComponentGuid { get { return new Guid("{44F6E66E-179B-4A6F-A4A4-132778C126F5}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaBeamOptionParam paramOption = null;

      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      // pManager[0] is the curve parameter added just above, so this call must follow
      // AddCurveParameter.
      SetDefaultPathCurve(pManager[0]);
      paramOption = new GhVaBeamOptionParam();
      // This persistent default is used whenever nothing is connected to Options.
      paramOption.AddPersistentData(new GhVaBeamOption());
      pManager.AddParameter(paramOption, "Options", "O", "Beam options", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // With list access, one solve can emit several beams.
      pManager.AddParameter(new GhVaBeamParam(), "Beam", "B", "Resulting beam", GH_ParamAccess.list);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaBeamCreate; } }
  }
}
