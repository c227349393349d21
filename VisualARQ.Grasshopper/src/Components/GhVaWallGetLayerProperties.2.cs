/*
 * Registers a component that reads a wall and reports its layer thicknesses, top offsets and
 * bottom offsets.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallGetLayerProperties : VA_Component
  {
    public GhVaWallGetLayerProperties() : base("Get Wall Layers Properties", "GetWallLprop", "Get the properties of wall layers.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{F0DD9F4A-1910-4285-9FDE-5DE790767347}");

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // All three outputs use list access, so one wall yields a list for each property rather than
      // a single value.
      pManager.AddNumberParameter("Thickness", "T", "Wall layer thicknesses", GH_ParamAccess.list);
      pManager.AddNumberParameter("Top Offset", "TO", "Layer Top Offsets", GH_ParamAccess.list);
      pManager.AddNumberParameter("Bottom Offset", "BO", "Layer Bottom Offsets", GH_ParamAccess.list);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallGetLayerProperties;

  }
}
