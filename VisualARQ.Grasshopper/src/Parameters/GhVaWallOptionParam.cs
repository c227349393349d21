/*
 * A parameter that carries wall options values between the Wall, Deconstruct Wall and related
 * components. Its hidden exposure keeps it off the toolbar. Both prompts return cancel, so options
 * can't be picked from the document and can only come from wires or persistent data.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.UI;
using Grasshopper.Kernel.Parameters;

using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaWallOptionParam : TB_PersistentParam<GhVaWallOption>
  {
    public GhVaWallOptionParam() : base
    (
      new GH_InstanceDescription("WallOpts", "WallOpts", "Wall Options", null, null), false
    ) { }


    public override Guid  ComponentGuid { get { return new Guid("{4A4FB483-380B-4C48-85E0-6B3C394F7564}"); } }

    public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

        
    /// <summary>
    /// Returning cancel means choosing to set one value from the parameter's menu gives nothing.
    /// </summary>
    protected override GH_GetterResult Prompt_Singular(ref GhVaWallOption value) { return GH_GetterResult.cancel; }


    /// <summary>
    /// The list prompt is refused the same way as the single one.
    /// </summary>
    protected override GH_GetterResult Prompt_Plural(ref List<GhVaWallOption> values) { return GH_GetterResult.cancel; }


    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallOptionParam"); } }

    
  }
}
