/*
 * A Grasshopper parameter that holds GhVaBeamStyle values, listed under Params > Architectural
 * styles.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaBeamStyleParam : GhVaStyleParam<GhVaBeamStyle>
  {
    public GhVaBeamStyleParam() : base(new GH_InstanceDescription("Beam Style", "BeamSty", "Represents a beam style.", "Params", "Architectural styles")) { }
    /// <summary>
    /// Grasshopper matches saved definitions to parameters by this Guid, so it must stay fixed.
    /// </summary>
    public override Guid ComponentGuid { get { return new Guid("{759456C9-0393-4BBC-A88F-DB65EF24DE05}"); } }
    protected override Bitmap Icon { get { return Properties.Resources.GhVaBeamStyleParam; } }
  }
}
