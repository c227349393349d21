/*
 * Deconstructs a level into its name, elevation, cut plane, top and bottom offsets and sub-levels.
 * Each output calls one accessor on GhVaLevel. Unlike most components here, which return silently,
 * a failed read of the level adds an error message to the component.
 */
using Rhino.Geometry;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaLevelComponents : VA_Component
  {
    #region Constructor

    public GhVaLevelComponents()
      : base("Deconstruct Level", "DeLevel", "Deconstruct a level into its constituent parts.", "VisualARQ", "B.Levels")
    { }

    #endregion

    #region Internal properties

    public override Guid ComponentGuid => new Guid("{76328CA5-BD0F-4542-B3BA-AE361480DF8B}");
    /// <summary>
    /// Places the component in the second group of its tab's panel.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.secondary;

    #endregion

    #region Internal methods

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Input level", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Level name", GH_ParamAccess.item);
      pManager.AddNumberParameter("Elevation", "E", "Level elevation", GH_ParamAccess.item);
      pManager.AddNumberParameter("Cut plane", "C", "Level cut plane", GH_ParamAccess.item);
      pManager.AddNumberParameter("Top offset", "T", "Level top offset", GH_ParamAccess.item);
      pManager.AddNumberParameter("Bottom offset", "B", "Level bottom offset", GH_ParamAccess.item);
      // The same string serves as both the name and the description of the list output.
      string name = "SubLevels";
      pManager.AddParameter(new GhVaLevelParam(), name, "S", name, GH_ParamAccess.list);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaLevel level = null;
      // GetData returns false when the input is missing or cannot be cast to a level. In that case
      // no outputs are set.
      if (!DA.GetData(0, ref level))
      {
        // The parameter name is inserted into the message, giving "Error to collect 'Level'
        // parameter.".
        string info = String.Format("Error to collect '{0}' parameter.", "Level");
        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, info);
      }
      else
      {
        // The output indices 0 to 4 follow the registration order: name, elevation, cut plane, top
        // offset and bottom offset.
        SetDataString(DA, 0, level.name());
        SetDataNumber(DA, 1, level.elevation());
        SetDataNumber(DA, 2, level.cutElevation());
        SetDataNumber(DA, 3, level.topOffset());
        SetDataNumber(DA, 4, level.bottomOffset());
        // Sub-levels go to index 5 as a list, which matches that output's list access and level
        // parameter type.
        DA.SetDataList(5, level.subLevels());
      }
    }

    /// <summary>
    /// The resource key differs from the class name and must match the name of the embedded bitmap.
    /// </summary>
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaLevelDecompose");

    #endregion
  }
}
