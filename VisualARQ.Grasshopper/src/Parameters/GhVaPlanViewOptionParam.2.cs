/*
 * Declares the Grasshopper parameter that carries GhVaPlanViewOption values. It is built on
 * TB_PersistentParam, so it can hold a stored default, as GhVaPlanViewCreate does when it adds a
 * default options value to its Options input.
 */
using System;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaPlanViewOptionParam : TB_PersistentParam<GhVaPlanViewOption>
  {
    public GhVaPlanViewOptionParam()
    : base(new GH_InstanceDescription("PlanViewOpts", "PlanViewOpts", "Plan View Options", null, null), false)
    { }

    /// <summary>
    /// Grasshopper uses this GUID to identify the parameter type in saved definitions, so it must
    /// stay fixed.
    /// </summary>
    public override Guid ComponentGuid
    {
      get
      {
        return new Guid("{2058BBE8-8FA8-49E0-8D64-8CD1328E704F}");
      }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaPlanViewOptionParam;
      }
    }
  }
}
