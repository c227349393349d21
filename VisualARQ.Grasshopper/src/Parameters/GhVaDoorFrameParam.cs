/*
 * Parameter for door frame values, a GhVaComponentParam that differs only in name, description,
 * GUID and icon. It passes no category or subcategory, and its hidden exposure keeps it off the
 * toolbar panels.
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
  public class GhVaDoorFrameParam : GhVaComponentParam<GhVaDoorFrame>
  {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorFrameParam" /> class.
        /// </summary>
        public GhVaDoorFrameParam()
            : base(new GH_InstanceDescription("Door Frame", "Door Frame", "Represents an door frame.", null, null)) { }

    public override Guid ComponentGuid
    {
      // This GUID is saved with definitions, so it must stay fixed.
      get { return new Guid("{F69DB93C-26C2-45D3-957F-C6DBE6B2366C}"); }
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
        return Module1.GetResourceBitmap("GhVaDoorFrameParam");
      }
    }
  }
}
