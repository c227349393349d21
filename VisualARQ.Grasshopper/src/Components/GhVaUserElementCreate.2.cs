/*
 * Declares the ports of a bake component that creates a VisualARQ element from a position plane
 * and an options object. Both inputs have defaults: the world XY plane, and a newly built options
 * value held as persistent data. So the component can produce an element with nothing connected.
 * The single output at index 0 is the element.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserElementCreate : VA_BakeComponent
  {
    public GhVaUserElementCreate() : base("Element", "Element", "Create a element from point.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{A443CAEB-1C9C-482A-A32B-00C74A741EA8}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaUserElementOptionParam param = null;
      // The world XY plane, with its origin at 0,0,0, is the position used when input 0 is left
      // unconnected.
      Rhino.Geometry.Plane default_Position = Rhino.Geometry.Plane.WorldXY;
      pManager.AddPlaneParameter("Position", "P", "Element position", GH_ParamAccess.item, default_Position);
      param = new GhVaUserElementOptionParam();
      // The persistent data is a default-constructed options value, so input 1 always has one item
      // even when unwired.
      param.AddPersistentData(new VisualARQ.Grasshopper.Types.GhVaUserElementOption());
      pManager.AddParameter(param, "Options", "O", "Element options", GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Resulting element";
      string abbreviation = "E";
      string name = "Element";
      // Output 0, of the same parameter type that GhVaUserElementComponents reads as its input.
      pManager.AddParameter(new GhVaUserElementParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementCreate"); }
    }
  }
}
