using System;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to create a beam style.
  /// </summary>
  public class GhVaBeamStyleCreate : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaBeamStyleCreate"/> class.
    /// </summary>
    public GhVaBeamStyleCreate()
      : base("Beam Style", "BeamSty", "Create beam style from atomic inputs.", "VisualARQ", "03.Beam")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{47F7DA51-E62B-4156-B004-B8C7C765CE39}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Beam style name", GH_ParamAccess.item, "New beam style");
      // This Profile input gets no persistent default, unlike Sizes, so it has no value until
      // something is connected.
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Beam style profile", GH_ParamAccess.item);

      // Sizes is a list input whose single default entry is a rectangular profile.
      var profileParam = new VA_ProfileParam();
      profileParam.SetPersistentData(new VA_Profile(VA_ProfileType.Rectangular));
      pManager.AddParameter(profileParam, "Sizes", "S", "Beam style profile sizes", GH_ParamAccess.list);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBeamStyleParam(), "Style", "S", "Resulting beam style", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaBeamStyleCreate; }
    }
  }
}
