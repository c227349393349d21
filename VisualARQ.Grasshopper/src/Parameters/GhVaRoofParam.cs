/*
 * Grasshopper parameter that holds roof objects. When the user picks one or several objects from
 * the Rhino document, it limits the selection to the roof class. Each prompt gets the native roof
 * class from Module1 and passes it, with a prompt text, to the matching pick helper of
 * GhVaProductParamT.
 */
using System;
using System.Collections.Generic;

using Rhino;
using Rhino.Geometry;

using Quavevia;
using Quavevia.Grasshopper;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// The generic argument ties the parameter to GhVaRoof values, so pick results are stored as
  /// roofs.
  /// </summary>
  public class GhVaRoofParam : GhVaProductParamT<GhVaRoof>
  {
        public GhVaRoofParam() : base(new GH_InstanceDescription("Roof", "Roof",
            "Represents a list of roofs.", "Params", "Architectural objects")) { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{95AFE69A-E946-4ED0-8CD9-FF59CD332055}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }

    unsafe protected override GH_GetterResult Prompt_Singular(ref GhVaRoof value)
    {
      // The class pointer acts as the selection filter, so only roof objects can be picked.
      TbRxClass* roofClass = Module1.RoofClass();
      return Get_ObjectSingular("Roof object to reference", roofClass, ref value);
    }

    unsafe protected override GH_GetterResult Prompt_Plural(ref List<GhVaRoof> values)
    {
      TbRxClass* roofClass = Module1.RoofClass();
      // This prompt is the multi-pick version and fills the whole list from one selection.
      return Get_ObjectPlural("Roofs objects to reference", roofClass, ref values);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaRoofParam");
      }
    }
  }
}
