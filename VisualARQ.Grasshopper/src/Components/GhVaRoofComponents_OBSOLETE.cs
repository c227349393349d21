/*
 * Grasshopper component that splits a roof into its base curve, its options and its base surfaces.
 * SolveInstance writes each output only when its part is available. As a result, a roof without a
 * base curve or base surfaces still produces its options.
 */
using System;
using System.Collections.Generic;

using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRoofComponents_OBSOLETE : VA_Component
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{6FF94EAE-BA7B-45CE-BCF4-9C58B5684C02}"); }
    }

    public override GH_Exposure Exposure
    {
      // Hidden exposure keeps the component off the toolbar, but Grasshopper can still load it in
      // definitions that already use it.
      get { return GH_Exposure.hidden; }
    }

    public GhVaRoofComponents_OBSOLETE() : base("Deconstruct Roof", "DeRoof", "Deconstruct a roof into its constituent parts.", "VisualARQ", "11.Roof")
    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Roof options", GH_ParamAccess.item);
      pManager.AddSurfaceParameter("Surface", "S", "Roof surface", GH_ParamAccess.list);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRoof roof = null;
      // If the input is not a roof, all three outputs stay empty.
      if (GetDataProduct(DA, 0, ref roof))
      {
        Curve curve = roof.BaseCurve();
        // A null base curve leaves output 0 empty instead of sending out a null item.
        if (curve != null)
          SetDataCurve(DA, 0, curve);

        // The options are written without a check, whatever the curve and surface results are.
        SetDataOption(DA, 1, roof.Option());

        List<Brep> surfaces = null;

        // Surfaces are sent out only when the call reports success; otherwise output 2 stays
        // empty.
        if (roof.GetBaseSurfaces(out surfaces))
          SetDataSurfaceList(DA, 2, surfaces);
      }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRoofDecompose"); }
    }
  }
}
