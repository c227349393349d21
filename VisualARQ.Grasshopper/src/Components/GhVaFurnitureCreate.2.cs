/*
 * Registers the inputs and output of a component that places furniture on a plane. The position
 * defaults to Plane.WorldXY, and the options input is preloaded with a default
 * GhVaFurnitureOption. This lets an unwired component still produce furniture at the world origin.
 * The result is a single furniture item per solve.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaFurnitureCreate : VA_BakeComponent
  {
    public GhVaFurnitureCreate() : base("Furniture", "Furniture", "Create a furniture from point.", "VisualARQ", "13.Furniture") { }
    public override Guid ComponentGuid { get { return new Guid("{97004B04-8B55-43B7-81EE-008C5C15CEBA}"); } }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaFurnitureOptionParam paramOption = null;

      // The WorldXY default places the furniture at the origin, aligned to the world X and Y axes,
      // when no plane is connected.
      pManager.AddPlaneParameter("Position", "P", "Furniture position", GH_ParamAccess.item, Plane.WorldXY);
      paramOption = new GhVaFurnitureOptionParam();
      paramOption.AddPersistentData(new GhVaFurnitureOption());
      pManager.AddParameter(paramOption, "Options", "O", "Furniture options", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // Item access gives one furniture per solve, unlike the beam component, which outputs a
      // list.
      pManager.AddParameter(new GhVaFurnitureParam(), "Furniture", "F", "Resulting furniture", GH_ParamAccess.item);
    }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaFurnitureCreate; } }
  }
}
