/*
 * A generic Grasshopper parameter for any product type derived from GhVaHost, built on
 * GhVaProductParamT.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaHostParam<T> : GhVaProductParamT<T> where T : GhVaHost
  {
    /// <summary>
    /// This Guid and the wall icon come from the generic class, so every GhVaHostParam&lt;T&gt;
    /// reports the same values whatever T is.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("{E7B1BBEE-2A86-44BC-AAB1-09E66DE63360}"); } }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaWallParam; } }

    public GhVaHostParam() { }
  /// <summary>
  /// Passes a caller-supplied name and description through to the base parameter.
  /// </summary>
  public GhVaHostParam(GH_InstanceDescription desc) : base(desc) { }
  }
}
