/*
 * Packs a space style and a height into a GhVaSpaceOption, which the space component takes as its
 * Options input. The style input holds a default empty GhVaSpaceStyle as persistent data, and
 * Height defaults to 0, so both inputs can be left unconnected.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using System.Windows.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSpaceOptionCreate : VA_Component
  {
    public GhVaSpaceOptionCreate() : base("Space Options", "SpaceOpts",
      "Create space options from atomic inputs.",
      "VisualARQ", "A.Space")
    { }

    public override Guid ComponentGuid => new Guid("{F249A269-F2AB-475A-96FB-BEF248BBEC61}");

    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSpaceStyleParam param = new GhVaSpaceStyleParam();
      param.AddPersistentData(new GhVaSpaceStyle());
      pManager.AddParameter(param, "Style", "S", "Space style", GH_ParamAccess.item);

      pManager.AddNumberParameter("Height", "H", "Space height", GH_ParamAccess.item, 0D);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceOptionParam(), "Options", "O", "Space options", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
        GhVaSpaceStyle style = null;
        double height = 0;
        // GetDataStyle is read first, and if it or the height read fails nothing is output.
        if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref height))
            return;
        // Only style.Id goes into the option, so the option refers to the style by id and does not
        // hold the style's settings.
        SetDataOption(DA, 0, new GhVaSpaceOption(style.Id, height));
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceOption");
  }
}
