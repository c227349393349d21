/*
 * Splits one element options value into its style, rotation and scale. SolveInstance reads the
 * options from input 0, gets their style id through a pointer, and writes the style, rotation and
 * scale to outputs 0, 1 and 2, the order they are registered in.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Splits element options into style, rotation and scale, the reverse of the options creation
  /// component.
  /// </summary>
  public class GhVaUserElementOptionComponents : VA_Component
  {
    public GhVaUserElementOptionComponents() : base("Deconstruct Element Options", "DeElementOpts", "Deconstruct a element options into its constituent parts.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{2AEAC5FD-5336-4086-88B2-0F08DC197BD4}"); }
    }

    
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.secondary; }
    }

    
    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaUserElementOptionParam(), "Options", "O", 
        "Element options", 
        GH_ParamAccess.item);
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaUserElementStyleParam(), "Style", "S", 
        "Element style", 
        GH_ParamAccess.item);

      (pManager[pManager.AddNumberParameter("Rotation", "R", "Element rotation in radians", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;

      // Shares the nickname "S" with the Style output; outputs are told apart by position, not
      // nickname.
      pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item);

    }


    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      GhVaUserElementOption option = null;
      // When no options arrive the method returns before writing, so all three outputs stay empty
      // for this iteration.
      if (!DA.GetData(0, ref option))
        return;
      TbDbObjectId styleId;
      // styleId fills the local through its address, which is why the method is marked unsafe.
      option.styleId(&styleId);
      // A null id still yields a style, built with the parameterless constructor, so Style gets an
      // item whenever options arrive.
      SetDataStyle(DA, 0, styleId.IsNull ? new GhVaUserElementStyle() : new GhVaUserElementStyle(styleId));
      // The rotation goes out in radians to the output registered as an angle parameter.
      SetDataNumber(DA, 1, option.rotation());
      DA.SetData(2, option.scale());
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementOptionDecompose"); }
    }

    
  }
}
