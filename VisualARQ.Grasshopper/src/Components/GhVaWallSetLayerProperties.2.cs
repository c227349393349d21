/*
 * Registers a component that takes a wall together with optional lists of layer indices,
 * thicknesses, top offsets and bottom offsets, and outputs one resulting wall.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallSetLayerProperties : VA_Component
  {
    public GhVaWallSetLayerProperties() : base("Set Wall Layers Properties", "SetWallLprop", "Overrides the properties of wall layers set on the wall style.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{DB9013EF-989F-4333-93EC-331E81F1B9F9}");
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
      // Layer indices are integers passed as a list, so one solve can address several layers.
      pManager.AddIntegerParameter("Layer index", "L", "Layer index", GH_ParamAccess.list);
      // Each of inputs 1 to 4 is marked Optional immediately after it is added, so the component
      // still solves when only the wall is wired.
      pManager[1].Optional = true;
      // The thickness and both offsets are generic parameters, so they accept any data type, not
      // just numbers.
      pManager.AddGenericParameter("Thickness", "T", "Wall layer thickness", GH_ParamAccess.list);
      pManager[2].Optional = true;
      pManager.AddGenericParameter("Top Offset", "TO", "Layer Top Offset", GH_ParamAccess.list);
      pManager[3].Optional = true;
      pManager.AddGenericParameter("Bottom Offset", "BO", "Layer Bottom Offset", GH_ParamAccess.list);
      pManager[4].Optional = true;
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallSetLayerProperties;
  }
}
