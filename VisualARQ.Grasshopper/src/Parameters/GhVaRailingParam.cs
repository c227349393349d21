/*
 * A Grasshopper parameter that holds railings on top of the generic product parameter. When the
 * user references objects, its two prompts limit the Rhino selection to the railing runtime class
 * and fetch either one railing or a list of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaRailingParam : GhVaProductParamT<GhVaRailing>
  {
        public GhVaRailingParam() : base(new GH_InstanceDescription("Railing", "Railing", "Represents a list of railings.", "Params", "Architectural objects")) { }

    public override Guid ComponentGuid { get { return new Guid("{5FE18CEF-00D2-4842-9FA4-7687E0EC0BFD}"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

    #region Protected methods

    /// <summary>
    /// Referencing restricts selection to objects whose runtime class is the railing class,
    /// obtained through a native pointer, hence unsafe.
    /// </summary>
    protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaRailing value)
    {
      TbRxClass* railingClass = Module1.GetRailingRxClass();
      return Get_ObjectSingular("Railing object to reference", railingClass, ref value);
    }
    /// <summary>
    /// The plural prompt does the same class lookup again on each call, then lets the user
    /// reference several railings.
    /// </summary>
    protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaRailing> values)
    {
      TbRxClass* railingClass = Module1.GetRailingRxClass();
      return Get_ObjectPlural("Railings objects to reference", railingClass, ref values);
    }

    #endregion
    #region Properties

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaRailingParam"); } }

    #endregion
  }
}
