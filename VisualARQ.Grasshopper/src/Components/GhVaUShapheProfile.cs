using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component that offers a U profile on its single output; its inputs are the profile's name
  /// and sizes.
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

    public override GH_Exposure Exposure => GH_Exposure.secondary;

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

    /// <summary>
    /// The profile's name and sizes, in the order of the kernel's U profile sizes. The radii and
    /// the slope default to zero; they are kept but left out of the outline.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New U profile");
      pManager.AddNumberParameter("Depth", "D", "Profile depth", GH_ParamAccess.item);
      pManager.AddNumberParameter("Flange width", "Fw", "Flange width", GH_ParamAccess.item);
      pManager.AddNumberParameter("Web thickness", "Wt", "Web thickness", GH_ParamAccess.item);
      pManager.AddNumberParameter("Flange thickness", "Ft", "Flange thickness", GH_ParamAccess.item);
      pManager.AddNumberParameter("Fillet radius", "Fr", "Fillet radius", GH_ParamAccess.item, 0.0);
      pManager.AddNumberParameter("Edge radius", "Er", "Edge radius", GH_ParamAccess.item, 0.0);
      pManager.AddNumberParameter("Flange slope", "Fs", "Flange slope", GH_ParamAccess.item, 0.0);
    }

    /// <summary>
    /// Makes the profile in the document's kernel database; sizes that give no outline are
    /// refused.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      SolveNewProfile(DA, Module1.vaDbProfileUShape());
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUShapheProfile"); }
    }
  }
}
