/*
 * Generic parameter base for VisualARQ objects that adds viewport preview and baking on top of
 * persistent geometry storage. Drawing and the clipping box are forwarded to the base's Preview_
 * helpers, and picking from the document is filtered to the product class. Baking adds each stored
 * item to the document. The Hidden flag hides the preview and, through VA_BakeComponent, also
 * keeps an output from being baked.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using Grasshopper.Kernel;

using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;

using VisualARQ;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Parameters
{
  public abstract partial class GhVaProductParamT<T> : TB_PersistentGeometryParam<T>, IGH_PreviewObject, IGH_BakeAwareObject
    where T : GhVaProduct
  {
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.hidden; }
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaProductParam");
      }
    }

    public virtual bool Hidden
    {
      get { return mIsHidden; }
      set { mIsHidden = value; }
    }

    public virtual bool IsPreviewCapable
    {
      get { return true; }
    }

    public virtual BoundingBox ClippingBox
    {
      get { return Preview_ComputeClippingBox(); }
    }

    public virtual bool IsBakeCapable
    {
      get
      {
        // Baking is offered only when some data is stored.
        return (m_data != null) && ! m_data.IsEmpty;
      }
    }

    /// <summary>
    /// Starts false in both constructors, so new parameters show a preview by default.
    /// </summary>
    bool mIsHidden;

    public GhVaProductParamT() : base(new GH_InstanceDescription("Object", "Object", "Represents a list of VARQ objects.", "Params", "Architectural objects"), false)
    {
      mIsHidden = false;
    }

    public GhVaProductParamT(GH_InstanceDescription desc)
      : base(desc, false)
    {
      mIsHidden = false;
    }

    protected override unsafe GH_GetterResult Prompt_Singular(ref T value)
    {
      return Get_ObjectSingular("VARQ object to reference", Module1.GetProductClass(), ref value);
    }

    protected override unsafe GH_GetterResult Prompt_Plural(ref List<T> values)
    {
      return Get_ObjectPlural("VARQ objects to reference", Module1.GetProductClass(), ref values);
    }

    public virtual void DrawViewportWires(IGH_PreviewArgs args)
    {
      Preview_DrawWires(args);
    }

    public virtual void DrawViewportMeshes(IGH_PreviewArgs args)
    {
      Preview_DrawMeshes(args);
    }

    public virtual void BakeGeometry(RhinoDoc pDoc, List<Guid> pObjectIds)
    {
      BakeGeometry(pDoc, null, pObjectIds);
    }

    public virtual void BakeGeometry(RhinoDoc pDoc, ObjectAttributes pObjectAttribs, List<Guid> pObjectIds)
    {
      // When no attributes are given, the document's defaults are used, which is what the
      // two-argument overload always gets.
      if (pObjectAttribs == null)
        pObjectAttribs = pDoc.CreateDefaultAttributes();

      foreach (IGH_BakeAwareData geom in m_data)
      {
        // Null items are skipped, and an id is recorded only when that item's bake reports
        // success, so pObjectIds can end up with fewer ids than there are items.
        if (geom == null)
          continue;

        Guid obj_guid;
        if (geom.BakeGeometry(pDoc, pObjectAttribs, out obj_guid))
          pObjectIds.Add(obj_guid);
      }
    }
  }
}
