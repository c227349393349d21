using System;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to create a column style.
  /// </summary>
  public class GhVaColumnStyleCreate : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaColumnStyleCreate"/> class.
    /// </summary>
    public GhVaColumnStyleCreate()
      : base("Column Style", "ColumnSty", "Create column style from atomic inputs.", "VisualARQ", "04.Column")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{BA95AF3B-C596-4B03-A5D2-346249DCEA5F}"); }
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // One column style is output per solution.
      pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Resulting column style", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaColumnStyleCreate; }
    }
  }
}
