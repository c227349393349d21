/*
 * Declares the ports of the component that builds element options from a style, a rotation and
 * scale factors. Every input has a default, so an unwired component still yields one options
 * value. The defaults are a newly built style, a rotation of 0 and a scale of (1, 1, 1). The
 * inputs are ordered Style, Rotation, Scale to match the outputs of the options deconstruct
 * component.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserElementOptionCreate : VA_Component
  {
    public GhVaUserElementOptionCreate() : base("Element Options", "ElementOpts", "Create element options from atomic inputs.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{CDDFD82E-5D98-4780-AFE4-1559275FA60C}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaUserElementStyleParam param = null;
      param = new GhVaUserElementStyleParam();
      // The default is a default-constructed style held as persistent data, so input 0 is never
      // empty.
      param.SetPersistentData(new GhVaUserElementStyle());
      pManager.AddParameter(param, "Style", "S", "Element style", GH_ParamAccess.item);
      double default_Rotation = 0;
      // AddAngleParameter marks the input as an angle, and the default of 0 means no rotation.
      pManager.AddAngleParameter("Rotation", "R", "Element rotation in radians", GH_ParamAccess.item, default_Rotation);
      // Factors of 1 on X, Y and Z leave the size unchanged when no scale is supplied.
      Rhino.Geometry.Vector3d default_Scale = new Rhino.Geometry.Vector3d(1, 1, 1);
      pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item, default_Scale);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Resulting element options";
      string abbreviation = "O";
      string name = "Options";
      // Output 0 is the options value, which GhVaUserElementCreate accepts at its input 1.
      pManager.AddParameter(new GhVaUserElementOptionParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementOption"); }
    }
  }
}
