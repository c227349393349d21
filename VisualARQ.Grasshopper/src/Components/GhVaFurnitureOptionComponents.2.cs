/*
 * A Grasshopper component that takes furniture options and exposes the style, rotation and scale
 * as separate outputs. Rotation is a number flagged as an angle, so Grasshopper treats it as an
 * angle value. Scale is a vector carrying one factor per axis.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaFurnitureOptionComponents : VA_Component
  {
    public GhVaFurnitureOptionComponents() : base("Deconstruct Furniture Options", "DeFurnitureOpts", "Deconstruct a furniture options into its constituent parts.", "VisualARQ", "13.Furniture") { }
    public override Guid ComponentGuid { get { return new Guid("{34AD023B-6F8A-4794-9106-7A9C410DAE3A}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaFurnitureOptionParam(), "Options", "O", "Furniture options", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaFurnitureStyleParam(), "Style", "S", "Furniture style", GH_ParamAccess.item);

      // The returned index is used to fetch the new parameter. The type check sets AngleParameter
      // only when it is a Param_Number.
      var compRot = pManager.AddNumberParameter("Rotation", "R", "Furniture rotation in radians", GH_ParamAccess.item); 
      if (pManager[compRot] is Param_Number numberComp)
        numberComp.AngleParameter = true;
      // Each vector component is the scale factor along the matching axis.
      pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaFurnitureOptionDecompose; } }
  }
}
