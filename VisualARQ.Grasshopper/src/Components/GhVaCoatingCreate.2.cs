using System;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to create a coating.
  /// </summary>
  public class GhVaCoatingCreate : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaCoatingCreate"/> class.
    /// </summary>
    public GhVaCoatingCreate()
      : base("Column Coating", "Coating", "Create column coating from atomic inputs.", "VisualARQ", "04.Column")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{87A3CEDF-E5F9-4A6E-8697-A486F933F94B}"); }
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The output is a single item, giving one coating per solution.
      pManager.AddParameter(new GhVaCoatingParam(), "Coating", "C", "Resulting column coating", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaCoatingCreate; }
    }
  }
}
