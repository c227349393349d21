/*
 * Parameter that holds VisualARQ columns. It inherits storage, preview and baking from
 * GhVaProductParamT, and changes only its description, GUID, exposure, icon and the class filter
 * used when picking objects from the Rhino document.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;

using VisualARQ;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas.Interaction;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaColumnParam : GhVaProductParamT<GhVaColumn>
  {
        public GhVaColumnParam() : base(new GH_InstanceDescription("Column", "Column", "Represents a list of columns.", "Params", "Architectural objects")) { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{29C9F90E-2854-4492-8E8D-E974EAAD13FC}"); }
    }

    public override GH_Exposure Exposure
    {
      get
      {
        // Primary exposure shows it in the first panel group, in place of the base's hidden
        // exposure.
        return GH_Exposure.primary;
      }
    }

    protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaColumn value)
    {
      // Picking is restricted to objects of the column class returned by Module1; the plural
      // prompt uses the same filter.
      return Get_ObjectSingular("Column object to reference", Module1.GetColumnClass(), ref value);
    }

    protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaColumn> values)
    {
      return Get_ObjectPlural("Columns objects to reference", Module1.GetColumnClass(), ref values);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaColumnParam");
      }
    }
  }
}
