/*
 * Registers the inputs and output of a component that builds furniture options from a style, a
 * rotation angle and a scale vector. Each input has a default, so the component works unwired. The
 * defaults are an empty GhVaFurnitureStyle, a rotation of 0 and a scale of (1,1,1). The result is
 * one options item.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaFurnitureOptionCreate : VA_Component
  {
    public GhVaFurnitureOptionCreate() : base("Furniture Options", "FurnitureOpts", "Create furniture options from atomic inputs.", "VisualARQ", "13.Furniture") { }
    public override Guid ComponentGuid { get { return new Guid("{086A5CE3-5896-4DD0-BBD5-339677C99038}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaFurnitureStyleParam paramStyle = null;

      paramStyle = new GhVaFurnitureStyleParam();
      // SetPersistentData replaces any stored data with this single default style rather than
      // appending to it.
      paramStyle.SetPersistentData(new GhVaFurnitureStyle());
      pManager.AddParameter(paramStyle, "Style", "S", "Furniture style", GH_ParamAccess.item);
      // The default of 0.0 means no rotation unless an angle is supplied.
      pManager.AddAngleParameter("Rotation", "R", "Furniture rotation in radians", GH_ParamAccess.item, 0.0);
      // (1,1,1) keeps the original size on every axis; for example, (2,1,1) would double only the
      // X extent.
      pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item, new Rhino.Geometry.Vector3d(1, 1, 1));
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaFurnitureOptionParam(), "Options", "O", "Resulting furniture options", GH_ParamAccess.item);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaFurnitureOption; } }
  }
}
