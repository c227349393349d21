/*
 * A Grasshopper component that takes one VisualARQ object and a list of Breps and outputs the
 * object made by adding those solids to it. The work is done by the SolveInstance overload
 * inherited from VA_BakeComponent, which is called with the Add operation.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Rhino.Geometry;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaAddSolids : VA_BakeComponent
  {
    public GhVaAddSolids()
        : base("Add Solids", "AddSolid",
               "Creates a VisualARQ object by adding solids to an existing one.",
               "VisualARQ", "D.Generics")
    {
    }

    public override Guid ComponentGuid
    {
      // Grasshopper identifies the component by this GUID in saved definitions, so changing it
      // breaks existing files.
      get { return new Guid("{F0D3AA64-4FBF-4926-B784-8C6D06DC2F1C}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quinary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
      pManager.AddBrepParameter("Breps", "B", "BReps to add", GH_ParamAccess.list);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Object", "O", "Resulting VisualARQ object", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The inputs were registered with the object at index 0 and the Breps at index 1, and the
      // result is at output 0.
      SolveInstance(this, DA, TbDb.BoolOperType.Add);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaAddSolids");
      }
    }
  }
}
