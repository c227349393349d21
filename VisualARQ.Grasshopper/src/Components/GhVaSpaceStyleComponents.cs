/*
 * Groups the space components that split options and styles into parts and that build styles from
 * separate inputs. The option deconstructor turns a GhVaSpaceOption back into a style and a
 * height. Styles come in pairs of builder and deconstructor. The pair with _OBSOLETE in their
 * names uses per-field toggles with prefixes and suffixes. The current pair uses three toggles and
 * one contents text. Both builders call the shared SolveSpaceStyle. Both deconstructors output the
 * name at index 0 and pass the style's database object to SetOutputs for the rest.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Inverse of GhVaSpaceOptionCreate: reads one option and outputs its style and its height.
  /// </summary>
  public class GhVaSpaceOptionComponents : VA_Component
  {
    public GhVaSpaceOptionComponents() : base("Deconstruct Space Options", "DeSpaceOpts",
      "Deconstruct a space options into its constituent parts.",
      "VisualARQ", "A.Space")
    { }

    public override Guid ComponentGuid => new Guid("{1F4E3B3F-4352-413D-B0E2-36EA4C38278B}");

    /// <summary>
    /// Secondary exposure puts it in the group after the primary creators on the A.Space panel.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.secondary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceOptionParam(), "Options", "O", "Space options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Space style", GH_ParamAccess.item);
      pManager.AddNumberParameter("Height", "H", "Space height", GH_ParamAccess.item);
    }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
          GhVaSpaceOption option = null;
          if (!DA.GetData(0, ref option))
    return;
          // The option writes the id through a pointer, so the local is taken by address inside
          // this unsafe method.
          TbDbObjectId styleId;
          option.styleId(&styleId);
          // A null id yields a default GhVaSpaceStyle rather than one bound to an id, so an option
          // built without a style still produces a style output.
          SetDataStyle(DA, 0, styleId.IsNull ? new GhVaSpaceStyle() : new GhVaSpaceStyle(styleId));
          SetDataNumber(DA, 1, option.height());
        }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceOptionDecompose");
  }

  /// <summary>
  /// Hidden exposure keeps this builder off the ribbon, while its fixed ComponentGuid is what saved
  /// definitions match it by, so that Guid must stay as it is.
  /// </summary>
  public class GhVaSpaceStyleCreate_OBSOLETE : VA_Component
  {
    public GhVaSpaceStyleCreate_OBSOLETE() : base("Space Style", "SpaceSty",
      "Create a space style from atomic inputs.",
      "VisualARQ", "A.Space")
    { }

    public override Guid ComponentGuid => new Guid("{F8B03E05-159D-4712-943D-96B4E6D887A9}");

    public override GH_Exposure Exposure => GH_Exposure.hidden;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // Eighteen inputs in this order: the name, seven show toggles, then a prefix and a suffix
      // for each of the five label values, with defaults such as Area: and an empty suffix.
      pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item, "New space style");
      pManager.AddBooleanParameter("Show border", "Sb", "Show space label border", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show name", "Sn", "Show space label name", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show area", "Sa", "Show space label area", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show perimeter", "Sp", "Show space label perimeter", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show height", "Sh", "Show space label height", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show volume", "Sv", "Show space label volume", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show boundary", "Sd", "Show space boundary", GH_ParamAccess.item, true);

      pManager.AddTextParameter("Name prefix", "Np", "Space label name prefix", GH_ParamAccess.item, "");
      pManager.AddTextParameter("Name suffix", "Ns", "Space label name suffix", GH_ParamAccess.item, "");
      pManager.AddTextParameter("Area prefix", "Ap", "Space label area prefix", GH_ParamAccess.item, "Area:");
      pManager.AddTextParameter("Area suffix", "As", "Space label area suffix", GH_ParamAccess.item, "");
      pManager.AddTextParameter("Perimeter prefix", "Pp", "Space label perimeter prefix", GH_ParamAccess.item, "Perimeter:");
      pManager.AddTextParameter("Perimeter suffix", "Ps", "Space label perimeter suffix", GH_ParamAccess.item, "");
      pManager.AddTextParameter("Height prefix", "Hp", "Space label height prefix", GH_ParamAccess.item, "Height:");
      pManager.AddTextParameter("Height suffix", "Hs", "Space label height suffix", GH_ParamAccess.item, "");
      pManager.AddTextParameter("Volume prefix", "Vp", "Space label volume prefix", GH_ParamAccess.item, "Volume:");
      pManager.AddTextParameter("Volume suffix", "Vs", "Space label volume suffix", GH_ParamAccess.item, "");
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Resulting space style", GH_ParamAccess.item);
    }

        /// <summary>
        /// Makes the style of this name in the document's space style table (a style of the same name
        /// is replaced), keeping each input under its name.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
          // The same SolveSpaceStyle also serves the five-input GhVaSpaceStyleCreate, so it
          // receives this eighteen-input layout through the same DA type.
          SolveSpaceStyle(DA);
        }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceStyleCreate");
  }

  /// <summary>
  /// Current builder, at tertiary exposure. Its names, description, category and icon equal the
  /// obsolete one's, so only ComponentGuid tells the two apart.
  /// </summary>
  public class GhVaSpaceStyleCreate : VA_Component
  {
    public GhVaSpaceStyleCreate() : base("Space Style", "SpaceSty",
      "Create a space style from atomic inputs.",
      "VisualARQ", "A.Space")
    { }

    public override Guid ComponentGuid => new Guid("{BE03CC44-5516-4D93-BD52-FAF0F04874B6}");

    public override GH_Exposure Exposure => GH_Exposure.tertiary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item, "New space style");
      pManager.AddBooleanParameter("Show boundary", "Sb", "Show space boundary", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show label border", "Slb", "Show space label border", GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show label pattern", "Slp", "Show space pattern below label", GH_ParamAccess.item, true);

      // Contents is one free text for the whole label: by default the space name over its area.
      pManager.AddTextParameter("Contents", "C", "Space label contents", GH_ParamAccess.item, "[[SpName]]\\P[[SpArea]]");
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Resulting space style", GH_ParamAccess.item);
    }

        /// <summary>
        /// Makes the style of this name in the document's space style table (a style of the same name
        /// is replaced), keeping each input under its name.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
          // Same call as the obsolete builder, here with the five inputs Name, three toggles and
          // Contents.
          SolveSpaceStyle(DA);
        }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceStyleCreate");
  }

  /// <summary>
  /// Hidden counterpart of GhVaSpaceStyleDecompose, kept under its own ComponentGuid with the old
  /// eighteen-output layout.
  /// </summary>
  public class GhVaSpaceStyleDecompose_OBSOLETE : VA_Component
  {
    public GhVaSpaceStyleDecompose_OBSOLETE() : base("Deconstruct Space Style", "DeSpaceSty",
      "Deconstruct a space style into its constituent parts.",
      "VisualARQ", "A.Space")
    { }

    public override Guid ComponentGuid => new Guid("{DEFF59CC-F976-4FF5-9500-34B47265F79C}");

    public override GH_Exposure Exposure => GH_Exposure.hidden;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Input space style", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show border", "Sb", "Show space label border", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show name", "Sn", "Show space label name", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show area", "Sa", "Show space label area", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show perimeter", "Sp", "Show space label perimeter", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show height", "Sh", "Show space label height", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show volume", "Sv", "Show space label volume", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show boundary", "Sd", "Show space boundary", GH_ParamAccess.item);

      pManager.AddTextParameter("Name prefix", "Np", "Space label name prefix", GH_ParamAccess.item);
      pManager.AddTextParameter("Name suffix", "Ns", "Space label name suffix", GH_ParamAccess.item);
      pManager.AddTextParameter("Area prefix", "Ap", "Space label area prefix", GH_ParamAccess.item);
      pManager.AddTextParameter("Area suffix", "As", "Space label area suffix", GH_ParamAccess.item);
      pManager.AddTextParameter("Perimeter prefix", "Pp", "Space label perimeter prefix", GH_ParamAccess.item);
      pManager.AddTextParameter("Perimeter suffix", "Ps", "Space label perimeter suffix", GH_ParamAccess.item);
      pManager.AddTextParameter("Height prefix", "Hp", "Space label height prefix", GH_ParamAccess.item);
      pManager.AddTextParameter("Height suffix", "Hs", "Space label height suffix", GH_ParamAccess.item);
      pManager.AddTextParameter("Volume prefix", "Vp", "Space label volume prefix", GH_ParamAccess.item);
      pManager.AddTextParameter("Volume suffix", "Vs", "Space label volume suffix", GH_ParamAccess.item);
    }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
          GhVaSpaceStyle style = null;
          // Ends with empty outputs when the input is missing or when the style's database object
          // is not loaded, since every output after the name reads from that object.
          if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
    return;
          SetDataString(DA, 0, style.Name);
          // Index 1 is the first output after Name; the seventeen toggle and text outputs from
          // there on are left to SetOutputs with the style's database object.
          SetOutputs(DA, 1, style.DbObject);
        }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceStyleDecompose");
  }

  public class GhVaSpaceStyleDecompose : VA_Component
  {
    public GhVaSpaceStyleDecompose() : base("Deconstruct Space Style", "DeSpaceSty",
      "Deconstruct a space style into its constituent parts.",
      "VisualARQ", "A.Space")
    { }

    public override Guid ComponentGuid => new Guid("{899E2D23-304D-4E7D-B564-A6640C05A88F}");

    /// <summary>
    /// Quarternary exposure places this deconstructor after the tertiary builder it mirrors.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.quarternary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceStyleParam(), "Style", "S", "Input space style", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Space style name", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show boundary", "Sb", "Show space boundary", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show label border", "Slb", "Show space label border", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Show label pattern", "Slp", "Show space pattern below label", GH_ParamAccess.item);

      // Lowercase c here against C on the builder's Contents input; nicknames need not match
      // across components.
      pManager.AddTextParameter("Contents", "c", "Space label contents", GH_ParamAccess.item);
    }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
          GhVaSpaceStyle style = null;
          if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
    return;
          SetDataString(DA, 0, style.Name);
          // Same calls as the obsolete deconstructor, but here index 1 starts the three toggles
          // and Contents, so one SetOutputs call serves both output layouts.
          SetOutputs(DA, 1, style.DbObject);
        }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceStyleDecompose");
  }
}
