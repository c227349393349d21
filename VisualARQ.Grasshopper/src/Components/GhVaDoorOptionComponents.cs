/*
 * Three Grasshopper components deal with door options: one splits an option into its parts, and
 * two build an option from separate inputs. The builders register ten inputs whose positions
 * SolveInstance reads back by index. Both read indices 0 to 7 the same way (style, profile, three
 * alignment codes, offset, opening side, aperture). They differ only at 8 and 9. The hidden
 * builder reads elevation then max aperture and passes 0.0 for cut depth. The primary one reads
 * max aperture then cut depth and passes 0.0 for elevation. Any reordering of registrations must
 * be mirrored in the matching GetData calls.
 */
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
    /// Grasshopper matches saved definitions to this component by this GUID, so it must stay fixed
    /// for existing files to keep loading.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("D38582CD-6615-4D97-A938-85173558DC7C"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.quarternary | GH_Exposure.obscure; } }

    #region Input and output

    /// <summary>
    /// One door option per solve, taken as a single item rather than a list or tree.
    /// </summary>
    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Options", NickName = "O", Description = "Door options";
      pManager.AddParameter(new GhVaDoorOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    /// <summary>
    /// The output order fixes the indices 0 to 9 that SolveInstance writes to. Indices 6 to 9
    /// (opening side, aperture, max aperture, cut depth) are set there by number, so moving a
    /// registration here means changing that index too.
    /// </summary>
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
      // The alignment codes go out as plain integers, using the code tables in the descriptions,
      // rather than as enum parameters with named values.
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

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorOption option = null;
      // When no option arrives, the method returns without setting any output.
      if (!DA.GetData(0, ref option))
        return;
      // The shared opening-option helper is told the style type through the type argument, so a
      // door option yields door-style output.
      SetOpeningOptionOutputs<GhVaDoorStyle>(DA, option);
      // The enum is cast to its integer code so it fits the integer output, for example Right
      // becomes 1.
      DA.SetData(6, (int)option.openingSide());
      SetDataNumber(DA, 7, option.aperture());
      // Max aperture goes to index 8 and cut depth to index 9, matching the registration order
      // above.
      SetDataNumber(DA, 8, option.maxAperture());
      SetDataNumber(DA, 9, option.cutDepth());
    }

    #region Properties

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaDoorOptionDecompose"); } }

    #endregion
  }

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
    /// This GUID is distinct from the primary builder's, so definitions saved with either one
    /// resolve to the right component.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("{C53A6B8A-FB3D-49CF-BDB4-236F094B02DF}"); } }
    /// <summary>
    /// Hidden exposure keeps this builder off the toolbar, while its GUID still identifies it in
    /// saved definitions.
    /// </summary>
    public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Style", NickName = "S", Description = "Door style";
      var styleParam = new GhVaDoorStyleParam();
      // The persistent empty style lets the component solve with nothing wired to this input.
      styleParam.SetPersistentData(new GhVaDoorStyle());
      pManager.AddParameter(styleParam, Name, NickName, Description, GH_ParamAccess.item);
      Name = "Profile"; NickName = "P"; Description = "Door profile";
      var profileParam = new VA_ProfileParam();
      profileParam.SetPersistentData(new VA_Profile());
      pManager.AddParameter(profileParam, Name, NickName, Description, GH_ParamAccess.item);
      // This becomes input 2, which is why the named values below are looked up through Param(2).
      // Its default is 0, Bottom.
      AddEnumParameter(pManager,"Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
      // The pattern match skips the named values, with no error, if the parameter at this index is
      // not a Param_Enum.
      if (pManager.Param(2) is Param_Enum verAlignmentParam)
      {
        verAlignmentParam.AddNamedValue("Bottom", 0, Module1.GetResourceBitmap("GhVaOpeningAlignVerBottom"));
        verAlignmentParam.AddNamedValue("Top", 1, Module1.GetResourceBitmap("GhVaOpeningAlignVerTop"));
      }

      // Input 3 defaults to 1, Center, which matches the local default in SolveInstance.
      AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
      if (pManager.Param(3) is Param_Enum horAlignmentParam)
      {
        horAlignmentParam.AddNamedValue("Left", 0, Module1.GetResourceBitmap("GhVaOpeningAlignHorLeft"));
        horAlignmentParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaOpeningAlignHorCenter"));
        horAlignmentParam.AddNamedValue("Right", 2, Module1.GetResourceBitmap("GhVaOpeningAlignHorRight"));
      }
      

      // Input 4 defaults to 1, Center, for the insertion alignment.
      AddEnumParameter(pManager, "Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
      if (pManager.Param(4) is Param_Enum instAlignmentParam)
      {
        instAlignmentParam.AddNamedValue("Interior", 0, Module1.GetResourceBitmap("GhVaOpeningAlignInsertInterior"));
        instAlignmentParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaOpeningAlignInsertCenter"));
        instAlignmentParam.AddNamedValue("Exterior", 2, Module1.GetResourceBitmap("GhVaOpeningAlignInsertExterior"));
      }
      Name = "Alignment Offset"; NickName = "Oa";
      Description = "Insertion alignment offset";
      // Alignment offset is input 5, a plain number defaulting to 0.0.
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Opening Side"; NickName = "Os"; Description = "Door opening side\n0=Left, 1=Right";
      pManager.AddIntegerParameter(Name, NickName, Description, GH_ParamAccess.item, 0);
      // Opening side is a plain integer parameter, not an enum one, so its named values carry no
      // icons. It is Param(6), right after the Alignment Offset number parameter at index 5.
      if ((pManager.Param(6)) is Param_Integer p)
      {
        p.AddNamedValue("Left", 0);
        p.AddNamedValue("Right", 1);
      }
      Name = "Aperture"; NickName = "Ap"; Description = "Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      // Elevation sits at index 8 in this builder. The primary builder has no elevation input and
      // uses index 8 for max aperture.
      Name = "Elevation"; NickName = "E"; Description = "Door elevation";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      // Max aperture is input 9 here and defaults to 0.5.
      Name = "Max Aperture"; NickName = "MAp"; Description = "Max Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.5);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Options", NickName = "O", Description = "Resulting door options";
      pManager.AddParameter(new GhVaDoorOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    #endregion

    /// <summary>
    /// The empty style stands for the default one and the empty profile for the style's own;
    /// the codes are kept as given. These options have no cut depth.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorStyle style = null;
      VA_Profile profile = null;
      // These locals start at the same defaults the parameters carry. GetData overwrites each one
      // on success.
      int verticalAlignment = 0, horizontalAlignment = 1, insertAlignment = 1, openingSide = 0;
      double alignmentOffset = 0, aperture = 0, elevation = 0, maxAperture = 0.5;
      // The reads run in registration order and short-circuit, so the first failing input ends the
      // solve with no output.
      if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref verticalAlignment) || !DA.GetData(3, ref horizontalAlignment) ||
        !DA.GetData(4, ref insertAlignment) || !DA.GetData(5, ref alignmentOffset) || !DA.GetData(6, ref openingSide) || !DA.GetData(7, ref aperture) ||
        !DA.GetData(8, ref elevation) || !DA.GetData(9, ref maxAperture))
        return;
      // The constructor takes elevation before max aperture. That matches inputs 8 and 9 of this
      // builder, and the trailing 0.0 fills the cut-depth slot.
      SetDataOption(DA, 0, new GhVaDoorOption(style.Id, profile.Id, (VaDbOpening.VerticalAlignment)verticalAlignment, (VaDbOpening.HorizontalAlignment)horizontalAlignment,
        (VaDbOpening.Alignment)insertAlignment, alignmentOffset, (VaDbOpening.OpeningSide)openingSide, aperture, elevation, maxAperture, 0.0));
    }

    #region Properties

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaDoorOption"); } }

    #endregion
  }

  public class GhVaDoorOptionCreate : VA_Component
  {
    public GhVaDoorOptionCreate() : base(
      "Door Options",
      "DoorOpts",
      "Create door options from atomic inputs.",
      "VisualARQ",
      "05.Door")
    { }

    /// <summary>
    /// A separate GUID from the hidden builder, which has the same name and nickname, keeps the two
    /// apart in saved definitions.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("{F86595AB-928D-42F2-A7D2-B55FBBEEDD7F}"); } }
    /// <summary>
    /// Primary exposure puts this builder on the toolbar in place of the hidden one.
    /// </summary>
    public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Style", NickName = "S", Description = "Door style";
      var styleParam = new GhVaDoorStyleParam();
      // The empty style as persistent data lets the component solve when nothing is wired.
      styleParam.SetPersistentData(new GhVaDoorStyle());
      pManager.AddParameter(styleParam, Name, NickName, Description, GH_ParamAccess.item);
      Name = "Profile"; NickName = "P"; Description = "Door profile";
      var profileParam = new VA_ProfileParam();
      profileParam.SetPersistentData(new VA_Profile());
      pManager.AddParameter(profileParam, Name, NickName, Description, GH_ParamAccess.item);
      // As in the hidden builder, inputs 2 to 4 are enum parameters whose named values carry
      // icons, and they default to Bottom, Center and Center.
      AddEnumParameter(pManager, "Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
      if (pManager.Param(2) is Param_Enum verAlignmentParam)
      {
        verAlignmentParam.AddNamedValue("Bottom", 0, Module1.GetResourceBitmap("GhVaOpeningAlignVerBottom"));
        verAlignmentParam.AddNamedValue("Top", 1, Module1.GetResourceBitmap("GhVaOpeningAlignVerTop"));
      }

      AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
      if (pManager.Param(3) is Param_Enum horAlignmentParam)
      {
        horAlignmentParam.AddNamedValue("Left", 0, Module1.GetResourceBitmap("GhVaOpeningAlignHorLeft"));
        horAlignmentParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaOpeningAlignHorCenter"));
        horAlignmentParam.AddNamedValue("Right", 2, Module1.GetResourceBitmap("GhVaOpeningAlignHorRight"));
      }


      AddEnumParameter(pManager, "Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
      if (pManager.Param(4) is Param_Enum instAlignmentParam)
      {
        instAlignmentParam.AddNamedValue("Interior", 0, Module1.GetResourceBitmap("GhVaOpeningAlignInsertInterior"));
        instAlignmentParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaOpeningAlignInsertCenter"));
        instAlignmentParam.AddNamedValue("Exterior", 2, Module1.GetResourceBitmap("GhVaOpeningAlignInsertExterior"));
      }
      Name = "Alignment Offset"; NickName = "Oa";
      Description = "Insertion alignment offset";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      Name = "Opening Side"; NickName = "Os"; Description = "Door opening side\n0=Left, 1=Right";
      pManager.AddIntegerParameter(Name, NickName, Description, GH_ParamAccess.item, 0);
      // The opening side is input 6, a plain integer parameter, so its named values have no icons.
      if ((pManager.Param(6)) is Param_Integer p)
      {
        p.AddNamedValue("Left", 0);
        p.AddNamedValue("Right", 1);
      }
      Name = "Aperture"; NickName = "Ap"; Description = "Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
      // Max aperture moves up to index 8 here, because this builder has no elevation input.
      Name = "Max Aperture"; NickName = "MAp"; Description = "Max Door aperture";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.5);
      // Cut depth is input 9, and its 0.0 default is the value the description calls Auto.
      Name = "Cut Depth"; NickName = "Cd"; Description = "Door Cut depth\nUse 0.0 for Auto";
      pManager.AddNumberParameter(Name, NickName, Description, GH_ParamAccess.item, 0.0);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Options", NickName = "O", Description = "Resulting door options";
      pManager.AddParameter(new GhVaDoorOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    #endregion

    /// <summary>
    /// The empty style stands for the default one and the empty profile for the style's own;
    /// the codes are kept as given. These options have no elevation.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorStyle style = null;
      VA_Profile profile = null;
      int verticalAlignment = 0, horizontalAlignment = 1, insertAlignment = 1, openingSide = 0;
      // These defaults mirror the parameter defaults, and each successful GetData replaces one.
      double alignmentOffset = 0, aperture = 0, maxAperture = 0.5, cutDepth = 0;
      // Index 8 is read into maxAperture and index 9 into cutDepth, unlike the hidden builder's
      // elevation and max aperture.
      if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref verticalAlignment) || !DA.GetData(3, ref horizontalAlignment) ||
        !DA.GetData(4, ref insertAlignment) || !DA.GetData(5, ref alignmentOffset) || !DA.GetData(6, ref openingSide) || !DA.GetData(7, ref aperture) ||
        !DA.GetData(8, ref maxAperture) || !DA.GetData(9, ref cutDepth))
        return;
      // The 0.0 fills the elevation slot, and cutDepth takes the last position.
      SetDataOption(DA, 0, new GhVaDoorOption(style.Id, profile.Id, (VaDbOpening.VerticalAlignment)verticalAlignment, (VaDbOpening.HorizontalAlignment)horizontalAlignment,
        (VaDbOpening.Alignment)insertAlignment, alignmentOffset, (VaDbOpening.OpeningSide)openingSide, aperture, 0.0, maxAperture, cutDepth));
    }

    #region Properties

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaDoorOption"); } }

    #endregion
  }

}
