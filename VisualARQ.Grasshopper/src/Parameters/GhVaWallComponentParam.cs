/*
 * Parameter for wall layer values, a GhVaComponentParam that differs only in name, description,
 * GUID and icon. It is given no category or subcategory and stays hidden from the toolbar panels.
 */
using System;
using System.Drawing;

using Rhino.Display;
using Rhino.Collections;
using Rhino.Geometry;
using Rhino.DocObjects;

using VisualARQ;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI.Gradient;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using Gradient = Grasshopper.GUI.Gradient.GH_Gradient;

namespace VisualARQ.Grasshopper.Parameters
{
  public class GhVaWallComponentParam : GhVaComponentParam<GhVaWallComponent>
  {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWallComponentParam" /> class.
        /// </summary>
        public GhVaWallComponentParam() 
            : base(new GH_InstanceDescription("Wall Layer", "Wall Layer", "Represents a wall layer.", null, null)) { }

    public override Guid ComponentGuid
    {
      // This GUID is saved with definitions, so it must stay fixed and distinct from the other
      // parameters.
      get { return new Guid("{091A3036-C83F-485C-B679-2690B2BADA40}"); }
    }

    public override GH_Exposure Exposure
    {
      get
      {
        return GH_Exposure.hidden;
      }
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaWallComponentParam");
      }
    }
  }
}
