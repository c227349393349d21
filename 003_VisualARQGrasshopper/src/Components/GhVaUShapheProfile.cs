using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component that offers a U profile on its single output; it registers no inputs.
  /// </summary>
  public class GhVaUShapheProfile : VA_Component
  {
    public GhVaUShapheProfile() : base("U Profile", "UProfile", "Create a U profile.", "VisualARQ", "C.Profile") { }

    /// <summary>
    /// Grasshopper matches saved definitions to this component by this identifier, so changing it
    /// breaks files that already use it.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{52580D8F-DC9B-4B4F-AC91-14D2274FEE56}"); }
    }

    /// <summary>
    /// One output holding a single profile item.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      string description = "Resulting profile";
      string abbreviation = "P";
      string name = "Profile";
      pManager.AddParameter(new VA_ProfileParam(), name, abbreviation, description, GH_ParamAccess.item);
      GC.KeepAlive(this);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUShapheProfile"); }
    }
  }
}
