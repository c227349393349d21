/*
 * Builds wall options from four inputs: a style, an alignment, an offset and a height. The style
 * defaults to a new GhVaWallStyle, the alignment to center and the offset and height to 0, so the
 * component solves even when no input is wired.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using Quavevia.Grasshopper;

using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallOptionCreate : VA_Component
  {
    public GhVaWallOptionCreate() : base("Wall Options", "WallOpts", "Create wall options from atomic inputs.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{68B23D0B-2016-46B8-80EE-0FD0DFB54DF7}");

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaWallStyleParam wallStyleParam = new GhVaWallStyleParam();
      wallStyleParam.AddPersistentData(new GhVaWallStyle());
      pManager.AddParameter(wallStyleParam, "Style", "S", "Wall style", GH_ParamAccess.item);
      // The default alignment is (int)VaStackAlign.StackOnPath, the value that is labelled Center
      // below.
      AddEnumParameter(pManager, "Align", "A", "Wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, (int)VaStackAlign.StackOnPath);
      // pManager[1] is the Align parameter because Style was added at index 0. If the cast fails,
      // the labels and icons are not attached.
      Param_Enum enumParam = pManager[1] as Param_Enum;
      if (enumParam != null)
      {
        // Each named value links a label and an icon to a VaStackAlign member cast to int, so the
        // stored integer is the enum value itself.
        enumParam.AddNamedValue("Left", (int)VaStackAlign.StackOnLeft, Properties.Resources.GhVaAlignHorLeft);
        enumParam.AddNamedValue("Center", (int)VaStackAlign.StackOnPath, Properties.Resources.GhVaAlignHorCenter);
        enumParam.AddNamedValue("Right", (int)VaStackAlign.StackOnRight, Properties.Resources.GhVaAlignHorRight);
      }
      pManager.AddNumberParameter("Offset", "O", "Wall alignment offset", GH_ParamAccess.item, 0);
      // The default height is 0, just like the offset.
      pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item, 0);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallOptionParam(), "Options", "O", "Resulting wall options", GH_ParamAccess.item);
    }
    protected override Bitmap Icon => Properties.Resources.GhVaWallOption;
  }
}
