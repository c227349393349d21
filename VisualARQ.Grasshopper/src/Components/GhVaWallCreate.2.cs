/*
 * Registers a baking component that builds walls from a path curve and wall options and returns
 * them as a list.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallCreate : VA_BakeComponent
  {
    public GhVaWallCreate() : base("Wall", "Wall", "Create a wall from path curve.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{05721A43-723B-48FC-8229-78E1451E7BD8}");
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      // pManager[0] is the Curve parameter only because it is registered first, so
      // SetDefaultPathCurve must run after that call.
      SetDefaultPathCurve(pManager[0]);
      GhVaWallOptionParam optionParam = new GhVaWallOptionParam();
      // A default-constructed GhVaWallOption is stored as persistent data, so the Options input
      // has a value when nothing is wired to it.
      optionParam.AddPersistentData(new GhVaWallOption());
      pManager.AddParameter(optionParam, "Options", "O", "Wall options", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.list);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallCreate;
  }
}
