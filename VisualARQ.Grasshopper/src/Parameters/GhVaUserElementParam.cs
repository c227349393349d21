/*
 * A Grasshopper parameter that carries element values. When the user references objects from the
 * Rhino document, selection is limited to objects of the element runtime class that
 * Module1.UserElementRxClass returns. One prompt picks a single object, and the other picks
 * several.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Drawing;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  
  public class GhVaUserElementParam : GhVaProductParamT<GhVaUserElement>
  {
    public GhVaUserElementParam() : base(new GH_InstanceDescription("Element", "Element", "Represents a list of elements.", "Params", "Architectural objects")) { }


    public override Guid  ComponentGuid
    {
      get { return new Guid("{4CF53E30-8247-42DB-AEA3-21DECCE84F1D}"); }
    }
    
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }

    
    protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaUserElement value)
    {     
      // Picks one document object of the element class, with the prompt text shown to the user.
      return Get_ObjectSingular("Element object to reference", Module1.UserElementRxClass(), ref value);
    } 


    protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaUserElement> values)
    {
      // Same filter as the single pick, but fills the list with every object chosen.
      return Get_ObjectPlural("Element objects to reference", Module1.UserElementRxClass(), ref values);
    }    


    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementParam"); }
    }

    
  }
}
