/*
 * A Grasshopper component that takes one beam and splits it into its path curve and its beam
 * options. SolveInstance reads the beam from input 0. If that read fails, it returns without
 * setting any output. Otherwise it writes the curve to output 0 and the options to output 1.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaBeamComponents : VA_Component
  {
    public GhVaBeamComponents() : base("Deconstruct Beam", "DeBeam", "Deconstruct a beam into its constituent parts.", "VisualARQ", "03.Beam") { }
    public override Guid ComponentGuid { get { return new Guid("{124AA343-6BA9-40E4-8E57-01BD56763BE0}"); } }


    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBeamParam(), "Beam", "B", "Input beam", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaBeamOptionParam(), "Options", "O", "Beam options", GH_ParamAccess.item);
    }
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaBeam value = null;

      // When GetDataProduct returns false, both outputs stay unset for this solve, so no partial
      // result is sent downstream.
      if (!GetDataProduct(DA, 0, ref value))
        return;

      // Output indexes 0 and 1 follow the order used in RegisterOutputParams, so reordering that
      // method means changing these indexes too.
      SetDataCurve(DA, 0, value.PathCurve());
      SetDataOption(DA, 1, value.Option());
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaBeamDecompose; } }
  }
}
