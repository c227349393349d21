/*
 * Generic parameter base for VisualARQ styles. After data is collected, referenced styles in its
 * own persistent data are loaded into the active Rhino document, and any that fail to load are
 * reported and replaced by an empty value. Baking writes each stored item to a document in the
 * same way as the product parameter.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;

using VisualARQ;

using Quavevia.Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas.Interaction;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public abstract class GhVaStyleParam<T> : TB_PersistentParam<T>, IGH_BakeAwareObject
    where T : GhVaStyle
  {
    public virtual bool IsBakeCapable
    {
      get
      {
        return (m_data != null) && ! m_data.IsEmpty;
      }
    }

    public GhVaStyleParam(GH_InstanceDescription desc)
      : base(desc, false)
    {
    }

    protected override void OnVolatileDataCollected()
    {
      // Runs only when nothing is wired in, so it applies only to values stored in the parameter
      // itself.
      if (SourceCount == 0)
      {
        foreach (var branch in m_data.Branches)
        {
          for (var i = 0; i < branch.Count; ++i)
          {
            var item = (GhVaStyle) (object) branch[i];

            if (item == null)
              continue;

            // Only referenced styles that are not yet loaded are touched, and loading is done
            // against RhinoDoc.ActiveDoc rather than a given document.
            if ((item.IsReferencedObject) && (! item.IsObjectLoaded))
            {
              if (! item.LoadObject(RhinoDoc.ActiveDoc))
              {
                var itemName = item.ReferenceName;
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning,
                  string.Format("{0} '{1}' failed to load", TypeName, itemName));

                // The slot keeps its place in the branch but holds default(T), which is null for
                // this class type, so later consumers see an empty item.
                branch[i] = default(T);
              }
            }
          }
        }
      }
    }

    public virtual void BakeGeometry(RhinoDoc pDoc, List<Guid> pObjectIds)
    {
      BakeGeometry(pDoc, null, pObjectIds);
    }

    public virtual void BakeGeometry(RhinoDoc pDoc, ObjectAttributes pObjectAttribs, List<Guid> pObjectIds)
    {
      if (pObjectAttribs == null)
        pObjectAttribs = pDoc.CreateDefaultAttributes();

      foreach (IGH_BakeAwareData geom in m_data)
      {
        if (geom == null)
          continue;

        Guid obj_guid;
        if (geom.BakeGeometry(pDoc, pObjectAttribs, out obj_guid))
          pObjectIds.Add(obj_guid);
      }
    }
  }
}
