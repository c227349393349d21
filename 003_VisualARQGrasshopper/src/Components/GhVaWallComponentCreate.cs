using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Registers the wall layer output; its inputs are not registered in this class, so any inputs
  /// come from the base component.
  /// </summary>
  public class GhVaWallComponentCreate : VA_Component
  {
    public GhVaWallComponentCreate() : base("Wall Layer", "WallLayer", "Create a wall layer from atomic inputs.", "VisualARQ", "01.Wall") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{9EF15DAF-7749-467A-AE39-713E6BFC479F}"); }
    }
    /// <summary>
    /// Tertiary exposure places this component in a lower group of the wall tab than the wall
    /// create and deconstruct components.
    /// </summary>
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaWallComponentParam(), "Layer", "L",
        "Resulting wall layer",
        GH_ParamAccess.item);
    }


    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallComponentCreate"); }
    }
  }
}
