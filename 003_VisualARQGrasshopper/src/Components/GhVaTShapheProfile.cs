using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component that offers a T profile on its single output; it registers no inputs.
  /// </summary>
  public class GhVaTShapheProfile : VA_Component
  {
    public GhVaTShapheProfile() : base("T Profile", "TProfile", "Create a T profile.", "VisualARQ", "C.Profile") { }

    /// <summary>
    /// Grasshopper matches saved definitions to this component by this identifier, so changing it
    /// breaks files that already use it.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{C7B4FCA0-910C-4DE2-B31D-20B791E73B3B}"); }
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
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaTShapheProfile"); }
    }
  }
}
