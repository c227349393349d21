/*
 * Registers a component that outputs one wall style. Only output registration and the icon are
 * overridden here.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallStyleCreate : VA_Component
  {
    /// <summary>
    /// The description says atomic inputs, but this class registers no input parameters.
    /// </summary>
    public GhVaWallStyleCreate() : base("Wall Style", "WallSty", "Create wall style from atomic inputs.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{16505BE0-3CB1-4246-9E66-EA258A7EFCB4}");

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Resulting wall style", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallStyleCreate;
  }
}
