using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Bake component that inserts an opening into a wall at a point.
  /// </summary>
  public class GhVaOpeningCreate : VA_BakeComponent
  {
    public override Guid ComponentGuid => new Guid("{03E44D83-E834-4284-A92C-E1D0174664F8}");
    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // The wall input is typed as the general host parameter.
      pManager.AddParameter(new GhVaHostParam<GhVaHost>(), "Wall", "W", "Opening insertion wall", GH_ParamAccess.item);
      pManager.AddPointParameter("Position", "P", "Opening insertion point", GH_ParamAccess.item);

      // The options input gets a default GhVaOpeningOption as persistent data. With it, the
      // component can run without anything connected to Options.
      var optionParam = new GhVaOpeningOptionParam();
      optionParam.AddPersistentData(new Types.GhVaOpeningOption());
      pManager.AddParameter(optionParam, "Options", "O", "Opening options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaOpeningParam(), "Opening", "O", "Resulting opening", GH_ParamAccess.item);
    }

    protected override Bitmap Icon => Native.GetResourceBitmap("GhVaOpeningCreate");
  }
}
