/*
 * Declares the Grasshopper parameter type that holds space-options values, built on
 * TB_PersistentParam so that values can be stored as persistent data. Components in this document
 * use it for Options inputs and outputs, and it supplies its own GUID and icon.
 */
using System;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using System.Drawing;
using System.Windows.Forms;
using Grasshopper.GUI;
using Rhino.Geometry;
using TbDb;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaSpaceOptionParam : TB_PersistentParam<GhVaSpaceOption>
  {
    /// <summary>
    /// Category and subcategory are passed as null here, while the space, space-style and stair
    /// parameters name "Params" with a subcategory.
    /// </summary>
    public GhVaSpaceOptionParam() : base(new GH_InstanceDescription("Space Options", "SpaceOpts", "Represents a space options", null, null), false) { }


    public override Guid ComponentGuid
    {
      get { return new Guid("{3D1BD0E3-EFBC-4384-9E12-540666E07170}"); }
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceOptionParam"); }
    }
  }
}
