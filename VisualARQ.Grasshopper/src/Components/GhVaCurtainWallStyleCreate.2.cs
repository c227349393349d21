using System;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to create a curtain wall style.
  /// </summary>
  public class GhVaCurtainWallStyleCreate : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaCurtainWallStyleCreate"/> class.
    /// </summary>
    public GhVaCurtainWallStyleCreate()
      : base("Curtain Wall Style", "CurtainWallSty", "Create a curtain wall style from atomic inputs.", "VisualARQ", "02.Curtain Wall")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{9E159915-822B-4A95-B8B6-BB970A2A0A91}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Curtain wall style name", GH_ParamAccess.item, "New curtain wall style");
      // The description says this list can hold Frame, Mullion, Cell and Support components
      // together.
      pManager.AddParameter(new GhVaComponentParam<Types.GhVaComponent>(), "Components", "C", "Curtain wall style components\n(Frame, Mullion, Cell and Support components)", GH_ParamAccess.list);

      // The default is Curved, listed as 1, not the Flat choice listed first.
      AddEnumParameter(pManager, "Panel Type", "T", "Type\nFlat panel=0, Curved panel=1", GH_ParamAccess.item, (int)VA_CurtainWallPanelType.Curved);

      // Position 2 is Panel Type, after Name and Components; changing the order of those inputs
      // breaks this lookup.
      var panelEnum = pManager[2] as Quavevia.Grasshopper.Param_Enum;
      panelEnum?.AddNamedValue("Flat panel", (int)VA_CurtainWallPanelType.Flat, Properties.Resources.GhVaCurtainWallFlatPanel);
      panelEnum?.AddNamedValue("Curved panel", (int)VA_CurtainWallPanelType.Curved, Properties.Resources.GhVaCurtainWallCurvedPanel);

      // The default is Center, listed as 1, placing panels in the middle of the frame.
      AddEnumParameter(pManager, "Panel Alignment", "A", "Position relative to frame\nInterior=0, Center=1, Exterior=2", GH_ParamAccess.item, (int)VA_CurtainWallPanelAlignment.Center);

      // Position 3 is Panel Alignment; it must stay just after Panel Type.
      var alignmentEnum = pManager[3] as Quavevia.Grasshopper.Param_Enum;
      alignmentEnum?.AddNamedValue("Interior", (int)VA_CurtainWallPanelAlignment.Interior, Properties.Resources.GhVaAlignInterior);
      alignmentEnum?.AddNamedValue("Center", (int)VA_CurtainWallPanelAlignment.Center, Properties.Resources.GhVaAlignCenter);
      alignmentEnum?.AddNamedValue("Exterior", (int)VA_CurtainWallPanelAlignment.Exterior, Properties.Resources.GhVaAlignExterior);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaCurtainWallStyleParam(), "Style", "S", "Resulting curtain wall style", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaCurtainWallStyleCreate; }
    }
  }
}
