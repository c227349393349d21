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
    public override Guid ComponentGuid => new Guid("{A3626B25-8437-4C04-B837-1ADE0218DF8B}");
    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaLevelParam(), "Level", "L", "Resulting level", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Native.GetResourceBitmap("GhVaLevelCreate");
  }
}
