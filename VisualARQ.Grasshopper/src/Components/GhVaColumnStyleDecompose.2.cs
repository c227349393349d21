using System;
using Grasshopper.Kernel;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to decompose a column style.
  /// </summary>
  public class GhVaColumnStyleDecompose : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaColumnStyleDecompose"/> class.
    /// </summary>
    public GhVaColumnStyleDecompose()
      : base("Deconstruct Column Style", "DeColumnSty", "Deconstruct a column style into its constituent parts.", "VisualARQ", "04.Column")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{EB1225DC-2E97-48E6-9FD4-15267A4E7B8B}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Input column style", GH_ParamAccess.item);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Column style name", GH_ParamAccess.item);

      // The description names the Coating component as what this list holds for column styles.
      pManager.AddParameter(new GhVaComponentParam<Types.GhVaComponent>(), "Components", "C", "Column style components\n(Coating component)", GH_ParamAccess.list);

      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Column style profile", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Column style profile sizes", GH_ParamAccess.list);
      // Height is a single number, whereas Sizes may contain several profiles.
      pManager.AddNumberParameter("Height", "H", "Column height", GH_ParamAccess.item);

      // Model Block and Plan Block are separate outputs, one for the model view and one for the
      // plan view.
      pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Column style block model view", GH_ParamAccess.item);
      pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Column style block plan view", GH_ParamAccess.item);

    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaColumnStyleDecompose; }
    }
  }
}
