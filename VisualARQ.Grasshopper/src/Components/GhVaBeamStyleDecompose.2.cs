using System;
using Rhino.Geometry;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to decompose GhVaBeamStyle.
  /// </summary>
  public class GhVaBeamStyleDecompose : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaBeamStyleDecompose"/> class.
    /// </summary>
    public GhVaBeamStyleDecompose()
      : base("Deconstruct Beam Style", "DeBeamSty", "Deconstruct a beam style into its constituent parts.", "VisualARQ", "03.Beam")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{E18EE795-220B-4526-AB12-04BA6E7CDBB7}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBeamStyleParam(), "Style", "S", "Input beam style", GH_ParamAccess.item);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Beam style name", GH_ParamAccess.item);

      // Components is a list output, so a style can yield any number of components, including
      // none.
      pManager.AddParameter(new GhVaComponentParam<Types.GhVaComponent>(), "Components", "C", "Beam style components", GH_ParamAccess.list);

      // Profile is one item while Sizes is a list, matching the inputs of the Beam Style creation
      // component.
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Beam style profile", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Beam style profile sizes", GH_ParamAccess.list);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaBeamStyleDecompose; }
    }
  }
}
