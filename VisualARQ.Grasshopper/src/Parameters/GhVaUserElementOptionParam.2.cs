/*
 * A Grasshopper parameter that carries element options values. It derives from a persistent
 * parameter base typed to GhVaUserElementOption, which is what the element and options components
 * use for their options ports.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaUserElementOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaUserElementOption>
  {
    /// <summary>
    /// Category and subcategory are null here, while the element and element style parameters are
    /// filed under "Params".
    /// </summary>
    public GhVaUserElementOptionParam() : base(new GH_InstanceDescription("ElementOpts", "ElementOpts", "Element Options", null, null), false) { }

    public override Guid ComponentGuid
    {
      // A fixed GUID identifies the parameter in saved definitions, so changing it stops existing
      // files from finding it.
      get { return new Guid("{C4927826-3B30-483A-8C39-997A8F10E61F}"); }
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return VisualARQ.Grasshopper.ClassRepository.GhVaResourceRepository.GetIcon("GhVaUserElementOptionParam"); }
    }
  }
}
