/*
 * Splits a VisualARQ element into its reference plane and its options. SolveInstance reads the
 * element from input 0 through GetDataProduct and stops if that fails. Otherwise it sends
 * ghElement.Plane() to output 0 and ghElement.Option() to output 1. The indices used in
 * SolveInstance depend on the order in which RegisterOutputParams adds the ports, so the two
 * methods must change together.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaUserElementComponents : VA_Component
  {
    public GhVaUserElementComponents() : base("Deconstruct Element", "DeElement", "Deconstruct a element into its constituent parts.", "VisualARQ", "12.Element") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{23458E23-DCF4-4BFB-9639-3428D81F3D3E}"); }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      string description = "Input element";
      string abbreviation = "E";
      string name = "Element";
      // Input 0, one element per solve.
      pManager.AddParameter(new GhVaUserElementParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // Output 0, which SolveInstance fills with the element's plane.
      pManager.AddPlaneParameter("Position", "P", "Element reference plane", GH_ParamAccess.item);
      string description = "Element options";
      string abbreviation = "O";
      string name = "Options";
      pManager.AddParameter(new GhVaUserElementOptionParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaUserElement ghElement = default;
      ghElement = null;
      // The element comes back through the ref argument; a false return means it is not usable.
      var gotElement = this.GetDataProduct(DA, 0, ref ghElement);
      if (!gotElement)
      {
        return;
      }

      var plane = ghElement.Plane();
      base.SetDataPlane(DA, 0, plane);
      // Output 1 receives the element's options object, in the same form that
      // GhVaUserElementOptionComponents accepts as input.
      base.SetDataOption(DA, 1, ghElement.Option());
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      // The icon key is "GhVaUserElementDecompose", not the class name, so the resource name and
      // this string must change together.
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementDecompose"); }
    }
  }
}
