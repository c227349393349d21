/*
 * Parameter for opening products that lets the user reference openings from the Rhino document.
 * Each prompt fetches the native opening class from Module1 and passes it, together with the
 * prompt text, to the base helper Get_ObjectSingular or Get_ObjectPlural. The helper's result is
 * returned unchanged.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Drawing;
using TB = Quavevia;
using TBG = Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaOpeningParam : GhVaProductParamT<GhVaOpening>
  {
		public GhVaOpeningParam()
			: base(new GH_InstanceDescription("Opening", "Opening", "Represents a list of openings.", "Params", "Architectural objects"))
		{
		}

    public override Guid ComponentGuid => new Guid("{7F73809F-8FD7-49E2-992F-3BA66216A825}");
    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaOpening value)
    {
      // The class pointer is fetched again on every prompt rather than stored in a field.
      TbRxClass* pOpeningClass = Module1.vadbGetOpeningClass();
      return Get_ObjectSingular("Opening object to reference", pOpeningClass, ref value);
    }

    protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaOpening> values)
    {
      TbRxClass* pOpeningClass = Module1.vadbGetOpeningClass();
      return Get_ObjectPlural("Openings objects to reference", pOpeningClass, ref values);
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningParam");
  }
}
