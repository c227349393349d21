/*
 * Reverses the Wall Options component: it takes a wall options item and registers outputs for its
 * style, alignment, offset and height.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallOptionComponents : VA_Component
  {
    public GhVaWallOptionComponents() : base("Deconstruct Wall Options", "DeWallOpts", "Deconstruct a wall options into its constituent parts.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{FD78CCB9-5088-41C0-AB8A-1A38C85740BC}");

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallOptionParam(), "Options", "O", "Wall options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Wall style", GH_ParamAccess.item);
      // Alignment is output as a plain integer using the codes in the description, not as an enum
      // parameter.
      pManager.AddIntegerParameter("Align", "A", "Wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
      pManager.AddNumberParameter("Offset", "O", "Wall alignment offset", GH_ParamAccess.item);
      pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallOptionDecompose;

  }
}
