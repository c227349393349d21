/*
 * Grasshopper bake component that adds closed planar boundary curves to an existing roof and sends
 * out the resulting roof. It passes itself, the data access and a union operation to the shared
 * SolveInstance of VA_BakeComponent, which does the reading, combining and output.
 */
using System;

using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia;
using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using TbDb;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRoofAdd : VA_BakeComponent
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{AB5DC6A5-7C55-41FE-98E7-666769798B9F}"); }
    }

    public override GH_Exposure Exposure
    {
      // Quinary puts this component in the fifth group of the Roof tab.
      get { return GH_Exposure.quinary; }
    }

    public GhVaRoofAdd() : base("Roof Add Boundary", "RoofAdd", "Create a roof adding a closed planar curve to an existing one.", "VisualARQ", "11.Roof")
    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
      // The curves come in as a list, so several boundaries can be added in one solve.
      pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The UNION operation is what makes this component add area; the boundary work itself is
      // done in the base class.
      SolveInstance(this, DA, BoolOperType.UNION);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRoofAdd"); }
    }
  }
}
