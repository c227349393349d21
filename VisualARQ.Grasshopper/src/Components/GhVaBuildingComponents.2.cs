using System;

using Grasshopper.Kernel;
using Rhino.Geometry;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to decompose a building.
  /// </summary>
  public class GhVaBuildingComponents : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaBuildingComponents"/> class.
    /// </summary>
    public GhVaBuildingComponents()
      : base("Deconstruct Building", "DeBuilding", "Deconstruct a building into its constituent parts.", "VisualARQ", "B.Levels")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{35483B3F-4B7C-4E2D-AA91-319B37752796}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaBuildingParam(), "Building", "B", "Input building", GH_ParamAccess.item);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Building name", GH_ParamAccess.item);
      pManager.AddNumberParameter("Elevation", "E", "Building elevation", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaLevelParam(), "Levels", "L", "Building levels", GH_ParamAccess.list);
    }

    /// <summary>
    /// This is the method that actually does the work.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // Every output stays unset when the building cannot be read, so downstream components get no
      // data rather than stale values.
      GhVaBuilding building = null;
      string error = null;

      building = null;
      // GetData returns false when input 0 holds no usable value; the branch below reports it as
      // an error and returns before touching building.
      if (!DA.GetData(0, ref building))
      {
        error = null;
        // Formatted with the input's display name, giving "Error to collect 'Building' parameter."
        error = string.Format("Error to collect '{0}' parameter.", "Building");
        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error);
      }
      else
      {
        // Output indices 0, 1 and 2 follow the order used in RegisterOutputParams: Name,
        // Elevation, Levels.
        SetDataString(DA, 0, building.name());
        SetDataNumber(DA, 1, building.elevation());
        // Levels go out as a list, matching the list access declared for that output.
        DA.SetDataList(2, building.levels());
      }
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaBuildingDecompose; }
    }
  }
}
