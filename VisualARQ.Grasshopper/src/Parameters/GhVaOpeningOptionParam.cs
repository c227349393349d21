/*
 * Grasshopper parameter that holds opening options values. It derives from TB_PersistentParam, so
 * it can carry persistent data such as the default that GhVaOpeningCreate adds. Both prompt
 * overrides return cancel, so values come only from wires or from code. Hidden exposure keeps it
 * off the toolbar.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using System.Collections.Generic;
using VisualARQ.Grasshopper.Types;
using TB = Quavevia;
using TBG = Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaOpeningOptionParam : TBG.TB_PersistentParam<GhVaOpeningOption>
  {
		public GhVaOpeningOptionParam()
			: base(new GH_InstanceDescription("OpeningOpts", "OpeningOpts", "Opening Options", null, null), false)
		{
		}

    public override Guid ComponentGuid => new Guid("{F5A5D94E-3FC2-49A5-8BB7-BE2E87EFE198}");
    public override GH_Exposure Exposure => GH_Exposure.hidden;

    /// <summary>
    /// Returning cancel means the single-value prompt never produces a value.
    /// </summary>
    protected override GH_GetterResult Prompt_Singular(ref GhVaOpeningOption value)
    {
      return GH_GetterResult.cancel;
    }

    /// <summary>
    /// Returning cancel means the multiple-value prompt never produces values.
    /// </summary>
    protected override GH_GetterResult Prompt_Plural(ref List<GhVaOpeningOption> values)
    {
      return GH_GetterResult.cancel;
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningOptionParam");
  }
}
