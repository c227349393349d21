using System;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to decompose a column coating.
  /// </summary>
  public class GhVaCoatingDecompose : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaCoatingDecompose"/> class.
    /// </summary>
    public GhVaCoatingDecompose()
      : base("Deconstruct Column Coating", "DeCoating", "Deconstruct a column coating into its constituent parts.", "VisualARQ", "04.Column")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{0BEFF4F9-9403-42EC-AEAE-13B385EE5F00}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // The coating input is read one item at a time, so each coating gets its own Name and
      // Thickness outputs.
      pManager.AddParameter(new GhVaCoatingParam(), "Coating", "C", "Input column coating", GH_ParamAccess.item);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Coating name", GH_ParamAccess.item);
      // Thickness is returned as a plain number and carries no unit.
      pManager.AddNumberParameter("Thickness", "T", "Coating thickness", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaCoatingDecompose; }
    }
  }
}
