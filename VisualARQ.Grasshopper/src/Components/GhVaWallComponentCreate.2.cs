/*
 * Declares the output of a component that creates a wall layer. It registers one item output at
 * index 0 whose parameter type is GhVaWallComponentParam.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallComponentCreate : VA_Component
  {
    public GhVaWallComponentCreate() : base("Wall Layer", "WallLayer", "Create a wall layer from atomic inputs.", "VisualARQ", "01.Wall") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{9EF15DAF-7749-467A-AE39-713E6BFC479F}"); }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Resulting wall layer";
      string abbreviation = "L";
      string name = "Layer";
      // The output uses the wall component parameter type, so downstream ports of that type can
      // accept it directly.
      pManager.AddParameter(new GhVaWallComponentParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaWallComponentCreate"); }
    }
  }
}
