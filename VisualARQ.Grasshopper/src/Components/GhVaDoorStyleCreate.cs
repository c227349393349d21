/*
 * Builds a door style from a name, components, type, profile, profile sizes, model and plan
 * blocks, host types and leaf alignment, and outputs it. Inputs are registered by position, and
 * several are then fetched back by index to add named values or to be made optional. Moving any
 * input therefore breaks those lookups. The solve passes all reading and storing to
 * ReplaceDoorWindowStyle, with a filter that decides which components the style keeps.
 */
using System;
using System.Drawing;
using System.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Its single output is a GhVaDoorStyle produced through GhVaDoorStyleParam.
  /// </summary>
  public class GhVaDoorStyleCreate : VA_Component
  {
    public GhVaDoorStyleCreate()
      : base("Door Style", "DoorSty", "Create a door style from atomic inputs.", "VisualARQ", "05.Door")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("1ABBF663-2A13-4083-A3E5-7DD671E95B0F"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Door style name", GH_ParamAccess.item, "New door style");
      // Only frame, stop and leaf components survive the filter in SolveInstance.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C",
        "Door style components\n" + "(Frame, Stop and Leaf components)", GH_ParamAccess.list);

      // The named values added next let the user pick Swing or Sliding instead of typing 0 or 1.
      pManager.AddIntegerParameter("Type", "T", "Door type\n0=Swing, 1=Sliding", GH_ParamAccess.item, 0);
      // Index 2 is this Type input only while Name and Components stay ahead of it; if the cast
      // gives null, the named values are silently skipped.
      Param_Integer p_Integer = pManager[2] as Param_Integer;
      if (p_Integer != null)
      {
        p_Integer.AddNamedValue("Swing", 0);
        p_Integer.AddNamedValue("Sliding", 1);
      }

      // The profile has no persistent default, unlike the sizes and blocks below.
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door style profile", GH_ParamAccess.item);
      VA_ProfileParam profileSizesParam = new VA_ProfileParam();
      // The sizes list starts with one profile built from Module1.DefaultBlock, so it holds data
      // even when unconnected.
      profileSizesParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
      pManager.AddParameter(profileSizesParam, "Sizes", "S", "Door style profile sizes",
        GH_ParamAccess.list);

      TB_BlockParam bParam1 = new TB_BlockParam();
      // Both block inputs default to Module1.DefaultBlock.
      bParam1.SetPersistentData(new TB_Block(Module1.DefaultBlock));
      pManager.AddParameter(bParam1, "Model Block", "Mb", "Door style block model view",
        GH_ParamAccess.item);
      TB_BlockParam b2Param1 = new TB_BlockParam();
      b2Param1.SetPersistentData(new TB_Block(Module1.DefaultBlock));
      pManager.AddParameter(b2Param1, "Plan Block", "Pb", "Door style block plan view",
        GH_ParamAccess.item);

      pManager.AddIntegerParameter("Host types", "HT", "Valid host types",
        GH_ParamAccess.list);
      // Index 7 is Host types after Name, Components, Type, Profile, Sizes and the two blocks;
      // making it optional lets an empty list pass.
      Param_Integer p_Integer2 = pManager[7] as Param_Integer;
      if (p_Integer2 != null)
        p_Integer2.Optional = true;

      pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n" + "0=Interior, 1=Center, 2=Exterior",
        GH_ParamAccess.item, 0);
      // Index 8 is Alignment, the last input, and gets the three named leaf positions.
      Param_Integer p_Integer3 = pManager[8] as Param_Integer;
      if (p_Integer3 != null)
      {
        p_Integer3.AddNamedValue("Interior", 0);
        p_Integer3.AddNamedValue("Center", 1);
        p_Integer3.AddNamedValue("Exterior", 2);
      }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The output parameter type is the door style parameter.
      pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Resulting door style", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes the style of this name in the document's door style table (a style of the same name
    /// is replaced) with copies of its frame, stop and leaf components; the host types may be
    /// left empty.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The lambda filters the component list, so a leaf glass or handle passed directly to the
      // style is dropped.
      ReplaceDoorWindowStyle<GhVaDoorStyle>(DA, "VaDbDoorStyle",
        component => component is GhVaDoorFrame || component is GhVaDoorStop || component is GhVaDoorLeaf);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorStyleCreate");
      }
    }
  }
}
