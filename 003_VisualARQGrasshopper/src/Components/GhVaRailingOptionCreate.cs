using System;
using System.Linq;

using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingOptionCreate : VA_Component
  {
    public override Guid ComponentGuid
    {
      // Persisted identity in saved definitions; must not change.
      get { return new Guid("{E83D6905-AA91-4483-8CA4-57DCCF4EF781}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }

    public GhVaRailingOptionCreate() : base("Railing Options", "RailingOpts", "Create railing options from atomic inputs.", "VisualARQ", "09.Railing")
    {
    }

    /// <summary>
    /// Only the output is registered here; any inputs come from the base class.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingOptionParam(), "Options", "O", "Resulting railing options", GH_ParamAccess.item);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingOption"); }
    }
  }
}
