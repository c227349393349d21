/*
 * Registers a baking component that takes a wall, a Top or Bottom direction and a list of target
 * geometries, and outputs one resulting wall.
 */
using System;

using Grasshopper.Kernel;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallExtend : VA_BakeComponent
  {
    public GhVaWallExtend() : base("Wall Extend", "WallExtnd", "Create a wall extending an existing one to a list of geometries.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{85BD148B-822F-4F40-9736-151B7DC51006}");
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
      AddEnumParameter(pManager, "Direction", "D", "Extend direction\n0=Top, 1=Bottom", GH_ParamAccess.item, 0);
      // pManager[1] is the Direction parameter added just above. If the cast to Param_Enum yields
      // null, the named values are skipped and the input still takes 0 or 1.
      Param_Enum enumParam = pManager[1] as Param_Enum;
      if (enumParam != null)
      {
        enumParam.AddNamedValue("Top", 0);
        enumParam.AddNamedValue("Bottom", 1);
      }
      // List access delivers all target geometries together in a single solve instead of one solve
      // per geometry.
      pManager.AddGeometryParameter("Geometry", "G", "Geometry to extend to", GH_ParamAccess.list);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaExtend;
  }
}
