/*
 * Declares the parameter that carries GhVaStairOption values between components, such as the stair
 * creator's Options input and the stair deconstructor's output. Both prompts return cancel, so a
 * stair option can't be picked from the Rhino document and arrives only through wires or
 * persistent data. Hidden exposure keeps the parameter off the ribbon.
 */
using System.Collections.Generic;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// This class represents a Grasshopper Param that can contains a list of GhVaStairOptions.
  /// </summary>
  public class GhVaStairOptionParam : TB_PersistentParam<GhVaStairOption>
  {
        public GhVaStairOptionParam() : base(new GH_InstanceDescription("StairOpts", "StairOpts", "Stair Options", null, null), false) { }

    public override System.Guid ComponentGuid => new System.Guid("{135D16E1-517F-4B8C-BBF7-0C7942E39D32}");

    public override GH_Exposure Exposure => GH_Exposure.hidden;

    protected override GH_GetterResult Prompt_Singular(ref GhVaStairOption value)
    {
      return GH_GetterResult.cancel;
    }

    protected override GH_GetterResult Prompt_Plural(ref List<GhVaStairOption> values)
    {
      return GH_GetterResult.cancel;
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaStairOptionParam");
  }
}
