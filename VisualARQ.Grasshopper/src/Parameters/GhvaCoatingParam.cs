/*
 * Parameter for column coating values, a GhVaComponentParam that differs only in name,
 * description, GUID and icon. It has no category or subcategory, and its hidden exposure keeps it
 * off the toolbar panels.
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
  public class GhVaCoatingParam : GhVaComponentParam<GhVaCoating>
  {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCoatingParam" /> class.
        /// </summary>
        public GhVaCoatingParam()
            : base(new GH_InstanceDescription("Column Coating", "Column Coating", "Represents a column coating.", null, null)) { }

    public override Guid ComponentGuid
    {
      // This GUID is saved with definitions, so it must stay fixed.
      get { return new Guid("{84BAE1CA-4FCD-4219-968B-82FD6618983C}"); }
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
        return Module1.GetResourceBitmap("GhVaCoatingParam");
      }
    }
  }
}
