/*
 * Builds a new level from a name, an elevation, a cut plane and two offsets, and adds copies of
 * any given sublevels to it. SolveInstance reads inputs 0 to 4 by index, so their order must match
 * RegisterInputParams. It then adds the level to the active database, sets its four values and
 * clones each usable sublevel onto it. Last, it outputs the new level's id.
 */
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System;
using Grasshopper.Kernel;
using Grasshopper;
using TB = Quavevia;
using TBG = Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Level creation component. It registers only the output level, and 'Exposure primary' places it
  /// in the first group of its tab.
  /// </summary>
  public class GhVaLevelCreate : VA_Component
  {
        public GhVaLevelCreate() : base("Level", "Level",
              "Create a level.", "VisualARQ", "B.Levels")
        {
        }

    public override Guid ComponentGuid => new Guid("{A3626B25-8437-4C04-B837-1ADE0218DF8B}");
    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Resulting level", GH_ParamAccess.item);
    }
        /// <summary>
        /// The inputs are the outputs of Deconstruct Level.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
          pManager.AddTextParameter("Name", "N", "Level name", GH_ParamAccess.item, "Level");
          pManager.AddNumberParameter("Elevation", "E", "Level elevation", GH_ParamAccess.item, 0.0);
          // Cut plane defaults to 1.0 while elevation and both offsets default to 0.0, so an
          // unconnected component gives a level at 0 with its cut plane at 1.
          pManager.AddNumberParameter("Cut plane", "C", "Level cut plane", GH_ParamAccess.item, 1.0);
          pManager.AddNumberParameter("Top offset", "T", "Level top offset", GH_ParamAccess.item, 0.0);
          pManager.AddNumberParameter("Bottom offset", "B", "Level bottom offset", GH_ParamAccess.item, 0.0);
          string name = "SubLevels";
          pManager.AddParameter(new GhVaLevelParam(), name, "S", name, GH_ParamAccess.list);
          // Index 5 is SubLevels, the only input with no default value, so it is marked optional
          // and may be left unconnected.
          pManager[5].Optional = true;
        }

        /// <summary>
        /// Makes a level with copies of the sublevels, which then rise from its elevation.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
          string name = null;
          double elevation = 0, cutElevation = 0, topOffset = 0, bottomOffset = 0;
          var subLevels = new System.Collections.Generic.List<GhVaLevel>();
          // If any of the five item inputs cannot be read, nothing is added to the database and
          // the output stays empty.
          if (!DA.GetData(0, ref name) || !DA.GetData(1, ref elevation) || !DA.GetData(2, ref cutElevation) || !DA.GetData(3, ref topOffset) || !DA.GetData(4, ref bottomOffset))
    return;
          // The return value is ignored, so an unconnected SubLevels leaves the list empty and the
          // loop below does nothing.
          DA.GetDataList(5, subLevels);
          // The level must exist before the loop, because each Clone call takes it as its
          // argument.
          Tibo.DbObject level = Tibo.Database.Active.Add("VaDbLevel", null, name);
          level.Set("Elevation", elevation).Set("CutElevation", cutElevation).Set("TopOffset", topOffset).Set("BottomOffset", bottomOffset);
          // Null entries, and entries without a database object, are skipped.
          foreach (GhVaLevel subLevel in subLevels)
    if (subLevel != null && subLevel.DbObject != null)
      subLevel.DbObject.Clone(level);
          // The output wraps the new level's id, not the database object itself.
          DA.SetData(0, new GhVaLevel(level.Id));
        }

    protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaLevelCreate");
  }
}
