/*
 * Base for VisualARQ components that can be baked. Baking walks the output parameters, skips any
 * whose preview is hidden, and lets each bake-aware parameter add its own objects, whose ids
 * collect in obj_ids.
 */
using System;
using System.Collections.Generic;

using Grasshopper.Kernel;

using Rhino;
using Rhino.DocObjects;


namespace VisualARQ.Grasshopper.Components
{
  public abstract partial class VA_BakeComponent : VA_Component, IGH_BakeAwareObject
  {
    public VA_BakeComponent(string visualName, string nickName, string description,
                            string category, string subCategory)
        : base(visualName, nickName, description, category, subCategory)
    {
    }

    public override void BakeGeometry(RhinoDoc doc, ObjectAttributes attr, List<Guid> obj_ids)
    {
      foreach (var param in Params.Output)
      {
        var previewObject = param as IGH_PreviewObject;
        // Outputs the user has hidden are left out of the bake.
        if ((previewObject != null) && previewObject.Hidden)
          continue;

        var bakeAwareObject = param as IGH_BakeAwareObject;
        if (bakeAwareObject != null)
          bakeAwareObject.BakeGeometry(doc, attr, obj_ids);
      }
    }
  }
}
