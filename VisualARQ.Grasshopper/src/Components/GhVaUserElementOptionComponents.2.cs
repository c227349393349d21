/*
 * Declares the ports of the component that splits element options into style, rotation and scale.
 * One options item comes in. Style, Rotation and Scale go out at indices 0, 1 and 2, the same
 * order the options create component takes as inputs. The rotation output is flagged as an angle
 * on its Param_Number.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserElementOptionComponents : VA_Component
  {
    public GhVaUserElementOptionComponents() : base("Deconstruct Element Options", "DeElementOpts", "Deconstruct a element options into its constituent parts.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{2AEAC5FD-5336-4086-88B2-0F08DC197BD4}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      string description = "Element options";
      string abbreviation = "O";
      string name = "Options";
      // Input 0 takes one options item, the kind GhVaUserElementComponents outputs at index 1.
      pManager.AddParameter(new GhVaUserElementOptionParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Element style";
      string abbreviation = "S";
      string name = "Style";
      // Output 0 is the element style, of the type the element style deconstruct component
      // accepts.
      pManager.AddParameter(new GhVaUserElementStyleParam(), name, abbreviation, description, GH_ParamAccess.item);
      (pManager[pManager.AddNumberParameter("Rotation", "R", "Element rotation in radians", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;
      // Output 2 comes after the rotation at index 1, which is added through AddNumberParameter
      // and then marked with AngleParameter on the Param_Number found at the returned index.
      pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementOptionDecompose"); }
    }
  }
}
