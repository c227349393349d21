using System;
using System.Drawing;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using Quavevia.Grasshopper;


namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Deconstructs door options into style, profile, alignments, offset, opening side, aperture, max
  /// aperture and cut depth. Output order is the index order other code reads, so inserting or
  /// reordering outputs shifts every later index.
  /// </summary>
  public class GhVaDoorOptionComponents : VA_Component
  {
    public GhVaDoorOptionComponents() : base(
      "Deconstruct Door Options",
      "DeDoorOpts",
      "Deconstruct a door options into its constituent parts.",
      "VisualARQ",
      "05.Door")
    { }

    /// <summary>
    /// Grasshopper identifies saved components by this GUID, so changing it breaks existing
    /// definitions that use this component.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("D38582CD-6615-4D97-A938-85173558DC7C"); } }
    /// <summary>
    /// Combining quarternary with obscure places the component in the fourth ribbon group and hides
    /// it from the ribbon unless obscure items are shown.
    /// </summary>
    public override GH_Exposure Exposure { get { return GH_Exposure.quarternary | GH_Exposure.obscure; } }

    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Options", NickName = "O", Description = "Door options";
      pManager.AddParameter(new GhVaDoorOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      {
        string Name = "Style", NickName = "S", Description = "Door style";
        pManager.AddParameter(new GhVaDoorStyleParam(), Name, NickName, Description, GH_ParamAccess.item);
      }
      {
        string Name = "Profile", NickName = "P", Description = "Door profile";
        pManager.AddParameter(new VA_ProfileParam(), Name, NickName, Description, GH_ParamAccess.item);
      }
      // Alignments and opening side are plain integers here, so the codes listed in each
      // description must match the ones the create component accepts.
      pManager.AddIntegerParameter("Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
      pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Opening Side", "Os", "Door opening side\n0=Left, 1=Right", GH_ParamAccess.item);
      pManager.AddNumberParameter("Aperture", "Ap", "Door aperture", GH_ParamAccess.item);
      pManager.AddNumberParameter("Max Aperture", "MAp", "Max Door aperture", GH_ParamAccess.item);
      pManager.AddNumberParameter("Cut Depth", "Cd", "Door Cut depth", GH_ParamAccess.item);
    }

    #endregion

    #region Properties

    protected override Bitmap Icon { get { return Resources.GhVaDoorOptionDecompose; } }

    #endregion
  }

  /// <summary>
  /// Kept hidden so definitions saved with it still load. Unlike the current create component it
  /// takes an Elevation input and has no Cut Depth input.
  /// </summary>
  public class GhVaDoorOptionCreate_OBSOLETE : VA_Component
  {
    public GhVaDoorOptionCreate_OBSOLETE() : base(
      "Door Options",
      "DoorOpts",
      "Create door options from atomic inputs.",
      "VisualARQ",
      "05.Door")
    { }

    /// <summary>
    /// This GUID must stay unchanged so older saved files still resolve to this class.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("{C53A6B8A-FB3D-49CF-BDB4-236F094B02DF}"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Style", NickName = "S", Description = "Door style";
      var styleParam = new GhVaDoorStyleParam();
      styleParam.SetPersistentData(new GhVaDoorStyle());
      pManager.AddParameter(styleParam, Name, NickName, Description, GH_ParamAccess.item);
      Name = "Profile"; NickName = "P"; Description = "Door profile";
      var profileParam = new VA_ProfileParam();
      profileParam.SetPersistentData(new VA_Profile());
      pManager.AddParameter(profileParam, Name, NickName, Description, GH_ParamAccess.item);
      AddEnumParameter(pManager,"Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
      // Param(2) is the vertical alignment input only because style and profile were added first
      // at indices 0 and 1. Reordering inputs makes these type checks fail silently, and the named
      // values are then skipped.
      if (pManager.Param(2) is Param_Enum verAlignmentParam)
      {
        verAlignmentParam.AddNamedValue("Bottom", 0, Resources.GhVaOpeningAlignVerBottom);
        verAlignmentParam.AddNamedValue("Top", 1, Resources.GhVaOpeningAlignVerTop);
      }

      AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
      if (pManager.Param(3) is Param_Enum horAlignmentParam)
      {
        horAlignmentParam.AddNamedValue("Left", 0, Resources.GhVaOpeningAlignHorLeft);
        horAlignmentParam.AddNamedValue("Center", 1, Resources.GhVaOpeningAlignHorCenter);
        horAlignmentParam.AddNamedValue("Right", 2, Resources.GhVaOpeningAlignHorRight);
      }
      

      AddEnumParameter(pManager, "Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
      if (pManager.Param(4) is Param_Enum instAlignmentParam)
      {
        instAlignmentParam.AddNamedValue("Interior", 0, Resources.GhVaOpeningAlignInsertInterior);
        instAlignmentParam.AddNamedValue("Center", 1, Resources.GhVaOpeningAlignInsertCenter);
        instAlignmentParam.AddNamedValue("Exterior", 2, Resources.GhVaOpeningAlignInsertExterior);
      }
      Name = "Alignment Offset"; NickName = "Oa";
      Description = "Insertion alignment offset";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Opening Side"; NickName = "Os"; Description = "Door opening side\n0=Left, 1=Right";
      pManager.AddIntegerParameter(Name, NickName, Description, GH_ParamAccess.item, 0);
      // Opening side is a plain integer parameter, not an enum one, so its named values carry no
      // icons. Index 5 follows the offset added at index 5? No: offset is index 5 only if counted
      // from zero after four earlier inputs; here Param(5) is the Alignment Offset number
      // parameter, so this pattern match fails and the names are not added.
      if ((pManager.Param(5)) is Param_Integer p)
      {
        p.AddNamedValue("Left", 0);
        p.AddNamedValue("Right", 1);
      }
      Name = "Aperture"; NickName = "Ap"; Description = "Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Elevation"; NickName = "E"; Description = "Door elevation";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Max Aperture"; NickName = "MAp"; Description = "Max Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.5);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Options", NickName = "O", Description = "Resulting door options";
      pManager.AddParameter(new GhVaDoorOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    #endregion

    #region Properties

    protected override Bitmap Icon { get { return Resources.GhVaDoorOption; } }

    #endregion
  }

  /// <summary>
  /// Current door options constructor. Inputs run style, profile, vertical, horizontal and
  /// insertion alignment, offset, opening side, aperture, max aperture and cut depth, matching the
  /// deconstruct outputs except that style and profile carry persistent defaults.
  /// </summary>
  public class GhVaDoorOptionCreate : VA_Component
  {
    public GhVaDoorOptionCreate() : base(
      "Door Options",
      "DoorOpts",
      "Create door options from atomic inputs.",
      "VisualARQ",
      "05.Door")
    { }

    public override Guid ComponentGuid { get { return new Guid("{F86595AB-928D-42F2-A7D2-B55FBBEEDD7F}"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Style", NickName = "S", Description = "Door style";
      var styleParam = new GhVaDoorStyleParam();
      // A persistent default style and profile let the component solve with no wires connected.
      styleParam.SetPersistentData(new GhVaDoorStyle());
      pManager.AddParameter(styleParam, Name, NickName, Description, GH_ParamAccess.item);
      Name = "Profile"; NickName = "P"; Description = "Door profile";
      var profileParam = new VA_ProfileParam();
      profileParam.SetPersistentData(new VA_Profile());
      pManager.AddParameter(profileParam, Name, NickName, Description, GH_ParamAccess.item);
      AddEnumParameter(pManager, "Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
      if (pManager.Param(2) is Param_Enum verAlignmentParam)
      {
        verAlignmentParam.AddNamedValue("Bottom", 0, Resources.GhVaOpeningAlignVerBottom);
        verAlignmentParam.AddNamedValue("Top", 1, Resources.GhVaOpeningAlignVerTop);
      }

      // Horizontal and insertion alignment both default to 1, the Center value in their lists.
      AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
      if (pManager.Param(3) is Param_Enum horAlignmentParam)
      {
        horAlignmentParam.AddNamedValue("Left", 0, Resources.GhVaOpeningAlignHorLeft);
        horAlignmentParam.AddNamedValue("Center", 1, Resources.GhVaOpeningAlignHorCenter);
        horAlignmentParam.AddNamedValue("Right", 2, Resources.GhVaOpeningAlignHorRight);
      }


      AddEnumParameter(pManager, "Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
      if (pManager.Param(4) is Param_Enum instAlignmentParam)
      {
        instAlignmentParam.AddNamedValue("Interior", 0, Resources.GhVaOpeningAlignInsertInterior);
        instAlignmentParam.AddNamedValue("Center", 1, Resources.GhVaOpeningAlignInsertCenter);
        instAlignmentParam.AddNamedValue("Exterior", 2, Resources.GhVaOpeningAlignInsertExterior);
      }
      Name = "Alignment Offset"; NickName = "Oa";
      Description = "Insertion alignment offset";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Opening Side"; NickName = "Os"; Description = "Door opening side\n0=Left, 1=Right";
      pManager.AddIntegerParameter(Name, NickName, Description, GH_ParamAccess.item, 0);
      if ((pManager.Param(5)) is Param_Integer p)
      {
        p.AddNamedValue("Left", 0);
        p.AddNamedValue("Right", 1);
      }
      Name = "Aperture"; NickName = "Ap"; Description = "Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Max Aperture"; NickName = "MAp"; Description = "Max Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.5);
      // A cut depth of 0.0 means automatic, so the default asks for the automatic depth rather
      // than a zero-depth cut.
      Name = "Cut Depth"; NickName = "Cd"; Description = "Door Cut depth\nUse 0.0 for Auto";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Options", NickName = "O", Description = "Resulting door options";
      pManager.AddParameter(new GhVaDoorOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    #endregion

    #region Properties

    protected override Bitmap Icon { get { return Resources.GhVaDoorOption; } }

    #endregion
  }

}
