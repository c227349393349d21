/*
 * Declares the Grasshopper parameter for plan view styles as a GhVaStyleParam of
 * GhVaPlanViewStyle. GhVaPlanViewOptionCreate and GhVaPlanViewOptionComponents use it for the
 * Style field.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaPlanViewStyleParam : GhVaStyleParam<GhVaPlanViewStyle>
  {
    /// <summary>
    /// The parameter appears under Params, Architectural styles.
    /// </summary>
    public GhVaPlanViewStyleParam()
      : base(new GH_InstanceDescription("Plan View Style", "PlanViewSty", "Represents a plan view style.", "Params", "Architectural styles"))
    { }

    public override Guid ComponentGuid
    {
      get
      {
        return new Guid("{D01AE38C-5350-4BB3-B288-E91240FA37A6}");
      }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewStyleParam;
      }
    }
  }
}
