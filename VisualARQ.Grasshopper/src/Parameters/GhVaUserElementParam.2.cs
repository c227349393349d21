/*
 * A Grasshopper parameter for VisualARQ elements, typed to GhVaUserElement through the product
 * parameter base. GhVaUserElementCreate uses it as its output and GhVaUserElementComponents as its
 * input.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaUserElementParam : GhVaProductParamT<GhVaUserElement>
  {
    public GhVaUserElementParam() : base(new GH_InstanceDescription("Element", "Element", "Represents a list of elements.", "Params", "Architectural objects")) { }

    public override Guid ComponentGuid
    {
      // Saved definitions find the parameter by this GUID, so it must stay the same.
      get { return new Guid("{4CF53E30-8247-42DB-AEA3-21DECCE84F1D}"); }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementParam"); }
    }
  }
}
