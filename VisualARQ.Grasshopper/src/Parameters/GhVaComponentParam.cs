/*
 * Generic parameter for component values such as door leaves, door frames, wall layers and
 * coatings. It only carries values and cannot reference objects from the document, since both
 * prompts return cancel.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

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
  public class GhVaComponentParam<T> : TB_PersistentParam<T>
    where T : GhVaComponent
  {
    /// <summary>
    /// Subclasses override this GUID, because each parameter type needs its own.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{0CEE4418-377A-46CB-9B48-24DFF25D942B}"); }
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaComponentParam");
      }
    }

    public GhVaComponentParam()
      : base(new GH_InstanceDescription(), false)
    {
      // Only the parameterless constructor makes the input optional; subclasses that use the
      // description overload keep the default.
      Optional = true;
    }

    public GhVaComponentParam(GH_InstanceDescription desc)
      : base(desc, false)
    {
    }

    protected override GH_GetterResult Prompt_Singular(ref T value)
    {
      return GH_GetterResult.cancel;
    }

    protected override GH_GetterResult Prompt_Plural(ref List<T> values)
    {
      return GH_GetterResult.cancel;
    }
  }
}
