/*
 * A hidden Grasshopper parameter holds railing option values by means of the shared
 * persistent-parameter base. Both prompt overrides return cancel, so values can only arrive by
 * wiring or as persistent data, not by picking them in Rhino.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Attributes;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaRailingOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaRailingOption>
  {
        public GhVaRailingOptionParam() : base(new GH_InstanceDescription("RailingOpts", "RailingOpts", "Railing Options", null, null), false) { }

    public override Guid ComponentGuid { get { return new Guid("{C0AC5865-D8E0-43E1-A57A-FC74ECCFA32D}"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

    #region Protected methods

    /// <summary>
    /// Cancelling both the single and the plural prompt makes the set-one and set-multiple menu
    /// items leave the stored data unchanged.
    /// </summary>
    protected override GH_GetterResult Prompt_Singular(ref GhVaRailingOption value) { return GH_GetterResult.cancel; }
    protected override GH_GetterResult Prompt_Plural(ref List<GhVaRailingOption> values) { return GH_GetterResult.cancel; }

    #endregion
    #region Properties

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaRailingOptionParam"); } }

    #endregion
  }

}
