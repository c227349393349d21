/*
 * Registers a baking component that turns a wall style, a list of breps and a path curve into a
 * single wall.
 */
using System;

using Grasshopper.Kernel;

using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallFromSolid : VA_BakeComponent
  {
    public GhVaWallFromSolid() : base("Wall From Solid", "WallSld", "Creates a wall from a brep and a path curve.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{F60D87D1-9F27-41D8-9001-3C94E8854EB3}");
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaWallStyleParam styleParam = new GhVaWallStyleParam();
      // The persistent default style lets the Style input run unwired, so only the breps and the
      // curve must be supplied.
      styleParam.AddPersistentData(new GhVaWallStyle());
      pManager.AddParameter(styleParam, "Style", "S", "Wall style", GH_ParamAccess.item);
      // Breps use list access, so one solve receives every solid that goes into one wall.
      pManager.AddBrepParameter("Breps", "B", "Solids to create wall", GH_ParamAccess.list);
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallFromSolid;
  }
}
