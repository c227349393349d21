/*
 * Bundles a style, a rotation and a scale vector into one element options value, which is the
 * value the Element component reads its style id, rotation and scale from. Every input has a
 * default: a new element style, a rotation of 0 and a scale of (1, 1, 1). That lets the component
 * produce options without any wires. It stores only the style's Id, not the style object itself.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;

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

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }

    
    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      
      var sty = new GhVaUserElementStyleParam(); 
      // A new GhVaUserElementStyle is persisted as the default, so the Style input is never empty
      // when unwired.
      sty.SetPersistentData(new GhVaUserElementStyle()); 
      pManager.AddParameter(sty, "Style", "S", "Element style", GH_ParamAccess.item);

      
      // The default of 0 radians leaves the element unrotated.
      pManager.AddAngleParameter("Rotation", "R", "Element rotation in radians", GH_ParamAccess.item, 0);

      
      // A factor of 1 on each axis keeps the element at its block size, for example (2, 1, 1)
      // would double it along X only.
      var scale = new Vector3d(1.0, 1.0, 1.0);
      pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item, scale);

    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaUserElementOptionParam(), "Options", "O", 
        "Resulting element options", 
        GH_ParamAccess.item);
    }


    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaUserElementStyle style = null;
      double rotation = 0;
      Vector3d scale = Vector3d.Unset;
      // The || chain stops at the first failed read and returns without output, so style.Id is
      // reached only after GetDataStyle has succeeded.
      if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref rotation) || !DA.GetData(2, ref scale))
        return;
      // Only the style's id goes into the options, together with the rotation and the scale.
      SetDataOption(DA, 0, new GhVaUserElementOption(style.Id, rotation, scale));
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementOption"); }
    }

    
  }
}
