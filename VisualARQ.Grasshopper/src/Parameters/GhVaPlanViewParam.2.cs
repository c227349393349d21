/*
 * Declares the Grasshopper parameter for plan view objects as a GhVaProductParamT of GhVaPlanView.
 * GhVaPlanViewCreate uses it as its output, and GhVaPlanViewComponents uses it as its input.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaPlanViewParam : GhVaProductParamT<GhVaPlanView>
  {
    /// <summary>
    /// The instance description places the parameter under Params, Architectural objects.
    /// </summary>
    public GhVaPlanViewParam()
      : base(new GH_InstanceDescription("PlanView", "PlanView", "Represents a list of plan views.", "Params", "Architectural objects"))
    { }

    public override Guid ComponentGuid
    {
      get
      {
        return new Guid("{D1A0BE43-97E5-4F0B-87C9-D2E862770F6A}");
      }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewParam;
      }
    }
  }
}
