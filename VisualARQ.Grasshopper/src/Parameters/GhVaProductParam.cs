/*
 * Parameter for any VisualARQ object. It uses the base's default "Object" description and
 * product-class picking, and sets only its own GUID, a tertiary exposure in place of the base's
 * hidden one, and the type name "Object".
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;

using VisualARQ;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaProductParam : GhVaProductParamT<GhVaProduct>
  {
    public GhVaProductParam()
    {
    }

    public override Guid ComponentGuid
    {
      get { return new Guid("{798D0F6A-781E-4FE8-A6F3-A21AED8BD807}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    public override string TypeName
    {
      get { return "Object"; }
    }
  }
}
