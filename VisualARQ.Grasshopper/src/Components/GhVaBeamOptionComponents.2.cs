/*
 * A Grasshopper component that takes beam options and exposes each setting as its own output. It
 * has one options input and eight outputs: style, profile, alignment code, rotation, start and end
 * cut-plane codes, the mirrored flag and the alignment offset vector. The alignment and cut-plane
 * settings come out as integer codes, and their meanings are spelled out in the parameter
 * descriptions.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaBeamOptionComponents : VA_Component
  {
    public GhVaBeamOptionComponents() : base("Deconstruct Beam Options", "DeBeamOpts", "Deconstruct a beam options into its constituent parts.", "VisualARQ", "03.Beam") { }
    public override Guid ComponentGuid { get { return new Guid("{939044DD-1D96-4787-A5B7-CB3A8EA6A434}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBeamOptionParam(), "Options", "O", "Beam options", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBeamStyleParam(), "Style", "S", "Beam style", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Beam profile", GH_ParamAccess.item);
      // The nine alignment codes read a 3x3 grid row by row, so code = row*3 + column; for
      // example, Bottom Middle is row 2, column 1, giving 2*3+1 = 7.
      pManager.AddIntegerParameter("Align", "A", "Profile alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);
      
      // AddNumberParameter returns the index of the new parameter. The type check only sets
      // AngleParameter if that parameter really is a Param_Number; otherwise the flag is left
      // unset.
      var compRot = pManager.AddNumberParameter("Rotation", "R", "Beam rotation in radians", GH_ParamAccess.item);
      if (pManager[compRot] is Param_Number numberComp)
        numberComp.AngleParameter = true;
      
      // Start and end cut planes share one code set (0 to 3), so a single value means the same
      // thing at either end.
      pManager.AddIntegerParameter("Start Cut Plane", "Sp", "Cut plane at start\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item);
      pManager.AddIntegerParameter("End Cut Plane", "Ep", "Cut plane at end\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Beam Profile Mirrored", GH_ParamAccess.item);
      pManager.AddVectorParameter("Alignment Offset", "Oa", "Beam alignment offset", GH_ParamAccess.item);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaBeamOptionDecompose; } }
  }
}
