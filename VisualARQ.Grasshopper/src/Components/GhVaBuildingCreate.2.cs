using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to create a building.
  /// </summary>
  public class GhVaBuildingCreate : VA_BakeComponent
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaBuildingCreate"/> class.
    /// </summary>
    public GhVaBuildingCreate()
      : base("Building", "Building", "Create a building.", "VisualARQ", "B.Levels")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{CBDB4F08-187D-4480-8834-8859F8752832}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // Without connected inputs the building is named "Building" and sits at elevation 0.
      pManager.AddTextParameter("Name", "N", "Building name", GH_ParamAccess.item, "Building");
      pManager.AddNumberParameter("Elevation", "E", "Building elevation", GH_ParamAccess.item, 0);
      // Levels has no default, so a building made without connected levels receives an empty list.
      pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Building levels", GH_ParamAccess.list);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Resulting building", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaBuildingCreate; }
    }
  }
}
