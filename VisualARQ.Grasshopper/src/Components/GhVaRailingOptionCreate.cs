/*
 * Grasshopper component that builds a railing options value from a style, an alignment code, an
 * offset and a height. All four inputs have defaults, so the component yields options even when
 * nothing is wired. SolveInstance reads the inputs in registration order and stops at the first
 * one that cannot be read. When every read succeeds, it wraps the style's id and the other three
 * values in a new options object.
 */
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
    /// Only the output is registered here; the inputs are registered below.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingOptionParam(), "Options", "O", "Resulting railing options", GH_ParamAccess.item);
    }

    /// <summary>
    /// The inputs are the outputs of Deconstruct Railing Options; a height of zero leaves the
    /// railing on the kernel's.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaRailingStyleParam styleParam = new GhVaRailingStyleParam();
      // Persistent data gives the Style input an empty style, so an unwired input still reads
      // successfully.
      styleParam.AddPersistentData(new GhVaRailingStyle());
      pManager.AddParameter(styleParam, "Style", "S", "Railing style", GH_ParamAccess.item);
      // The default alignment code 1 is Center.
      AddEnumParameter(pManager, "Align", "A", "Railing alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item, 1);
      // Index 1 is the alignment input because it is the second one registered; if it is not a
      // Param_Enum, the named values and icons are not added, but the input still works.
      Param_Enum alignParam = pManager[1] as Param_Enum;
      if (alignParam != null)
      {
        // Each named value ties a label and an icon to the integer code that SolveInstance
        // receives.
        alignParam.AddNamedValue("Exterior", 0, Module1.GetResourceBitmap("GhVaAlignExterior"));
        alignParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaAlignCenter"));
        alignParam.AddNamedValue("Interior", 2, Module1.GetResourceBitmap("GhVaAlignInterior"));
      }
      pManager.AddNumberParameter("Offset", "O", "Railing offset", GH_ParamAccess.item, 0.0);
      pManager.AddNumberParameter("Height", "H", "Railing height", GH_ParamAccess.item, 0.0);
    }

    /// <summary>
    /// The empty style stands for the default one; the alignment code is kept as given.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailingStyle style = null;
      // These starting values match the input defaults, but DA.GetData overwrites them whenever
      // the read succeeds.
      int align = 1;
      double offset = 0, height = 0;
      // The || chain short-circuits, so a failed read on any input leaves the output empty and
      // skips the remaining reads.
      if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref align) || !DA.GetData(2, ref offset) || !DA.GetData(3, ref height))
        return;
      // The integer is cast straight to the kernel's alignment enum with no range check.
      SetDataOption(DA, 0, new GhVaRailingOption(style.Id, (VaDbRailing.Alignment)align, offset, height));
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingOption"); }
    }
  }
}
