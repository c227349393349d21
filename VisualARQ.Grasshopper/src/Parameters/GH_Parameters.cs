/*
 * Grasshopper parameter types for VisualARQ objects and styles. GhVaProductParamT<T> is a
 * persistent geometry parameter that draws its data in the viewport preview and can bake it.
 * GhVaProductParam and GhVaColumnParam fix T to the general product type and to the column type.
 * GhVaStyleParam<T> bakes in the same way but has no preview. When it has no wired sources, it
 * tries to load each referenced style into the active document and replaces any that fail with a
 * default value and a warning. Both bake paths go through m_data and collect the ids of the items
 * that bake successfully.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

using TbGh21;

using Quavevia;
using Quavevia.Grasshopper;
using TbDb;
using TbRh;
using VisualARQ;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Parameter for any VisualARQ object. Grasshopper uses its GUID to identify the parameter type
    /// in saved definitions, so the value must stay fixed.
    /// </summary>
    public class GhVaProductParam : GhVaProductParamT<Types.GhVaProduct>
    {
        public GhVaProductParam() { }
        public override Guid ComponentGuid
        {
            get { return new Guid("798D0F6A-781E-4FE8-A6F3-A21AED8BD807"); }
        }
        public override string TypeName
        {
            get { return "Object"; }
        }
    }

    public abstract partial class GhVaProductParamT<T> : TB_PersistentGeometryParam<T>, IGH_PreviewObject, IGH_BakeAwareObject where T : Types.GhVaProduct
    {
        //**************************************** constructor ********************************************
        public GhVaProductParamT() : base(new GH_InstanceDescription("Object", "Object", "Represents a list of VARQ objects.", "Params", "Architectural objects"), false)
        {
            try
            {
                // Preview starts visible. The Hidden property reads and writes this field.
                mIsHidden = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lets subclasses such as GhVaColumnParam give their own name, description and category.
        /// The same false flag as in the default constructor is passed to the base.
        /// </summary>
        public GhVaProductParamT(GH_InstanceDescription desc) : base(desc, false)
        {
            try
            {
                mIsHidden = false;
            }
            finally
            {
            }
        }

        protected override Bitmap Icon
        {
            get { return Module1.drk("GhVaProductParam"); }
        }

        //***************************************** IGH_Preview *******************************************
        public virtual bool Hidden
        {
            // VA_BakeComponent.BakeGeometry reads Hidden and skips hidden outputs when it bakes a
            // component.
            get { return this.mIsHidden; }
            set { this.mIsHidden = value; }
        }
        public virtual bool IsPreviewCapable
        {
            get { return true; }
        }
        public virtual BoundingBox ClippingBox
        {
            // The clipping box and both draw methods hand off to the inherited Preview_ helpers.
            get { return Preview_ComputeClippingBox(); }
        }
        public virtual void DrawViewportWires(IGH_PreviewArgs args)
        {
            this.Preview_DrawWires(args);
        }
        public virtual void DrawViewportMeshes(IGH_PreviewArgs args)
        {
            this.Preview_DrawMeshes(args);
        }
        //*************************************************************************************************

        //************************************** IGH_BakeAware ********************************************
        public virtual bool IsBakeCapable
        {
            // Baking is offered only when data exists and the structure is not empty.
            get { return (null != this.m_data && !this.m_data.IsEmpty); }
        }

        public virtual void BakeGeometry(RhinoDoc pDoc, List<Guid> pObjectIds)
        {
            // Passes null attributes, which the three-argument overload replaces with the document
            // defaults.
            this.BakeGeometry(pDoc, null, pObjectIds);
        }

        public virtual void BakeGeometry(RhinoDoc pDoc, ObjectAttributes pObjectAttribs, List<Guid> pObjectIds)
        {
            System.Collections.IEnumerator enumerator = null;
            IGH_BakeAwareData bakeData = null;
            // With no attributes given, the document's default attributes apply to every baked
            // item.
            if (null == pObjectAttribs)
                pObjectAttribs = pDoc.CreateDefaultAttributes();

            enumerator = this.m_data.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // Each item is cast directly to IGH_BakeAwareData, so every stored item is
                    // expected to implement it. Null entries are skipped, and only items whose
                    // bake returns true add their new id.
                    bakeData = (IGH_BakeAwareData)enumerator.Current;
                    if (null == bakeData)
                        continue;

                    Guid objectId = new Guid();
                    if (true == bakeData.BakeGeometry(pDoc, pObjectAttribs, out objectId))
                        pObjectIds.Add(objectId);
                }
            }
            finally
            {
                // The enumerator is disposed even if a bake throws, which matches what a foreach
                // loop does.
                if (enumerator is IDisposable)
                    (enumerator as IDisposable).Dispose();
            }
        }

        //*************************************************************************************************
    }

    /// <summary>
    /// Column parameter with the same preview and bake behaviour as the base, with T fixed to
    /// GhVaColumn and its own description, GUID and icon.
    /// </summary>
    public class GhVaColumnParam : GhVaProductParamT<Types.GhVaColumn>
    {
        public GhVaColumnParam() : base(new GH_InstanceDescription("Column", "Column", "Represents a list of columns.", "Params", "Architectural objects")) { }
        public override Guid ComponentGuid
        {
            get { return new Guid("29C9F90E-2854-4492-8E8D-E974EAAD13FC"); }
        }
        protected override Bitmap Icon
        {
            get { return Module1.drk("GhVaColumnParam"); }
        }
    }

    /// <summary>
    /// Style parameter built on a non-geometry persistent parameter, so it offers baking but no
    /// viewport preview.
    /// </summary>
    public abstract class GhVaStyleParam<T> : TB_PersistentParam<T>, IGH_BakeAwareObject where T : Types.GhVaStyle
    {
        public virtual bool IsBakeCapable
        {
            get { return (null != this.m_data && !this.m_data.IsEmpty); }
        }

        public GhVaStyleParam(GH_InstanceDescription desc) : base(desc, false) { }

        public override void OnVolatileDataCollected()
        {
            // Loading is tried only for data stored locally. As soon as any source is wired in,
            // the method returns without checking.
            if (0 != this.SourceCount)
                return;

            foreach (List<T> branch in this.m_data.Branches)
            {
                for (int i = 0; i < branch.Count; i++)
                {
                    Types.GhVaStyle style = branch[i];
                    if (null == style)
                        continue;

                    // The && order means LoadObject runs only for a referenced style that is not
                    // loaded yet, and it loads into the active document.
                    if (style.IsReferencedObject && false == style.IsObjectLoaded && false == style.LoadObject(RhinoDoc.ActiveDoc))
                    {
                        this.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, string.Format("{0} '{1}' failed to load", this.TypeName, style.ReferenceName));
                        // The failed entry is replaced in place by default(T), which is null for
                        // this class type, so later loops skip it.
                        branch[i] = default(T);
                    }
                }
            }
        }

        public virtual void BakeGeometry(RhinoDoc pDoc, List<Guid> pObjectIds)
        {
            this.BakeGeometry(pDoc, null, pObjectIds);
        }

        /// <summary>
        /// Same logic as the product parameter's bake: default attributes when none are given, null
        /// items skipped, and only successful ids collected.
        /// </summary>
        public virtual void BakeGeometry(RhinoDoc pDoc, ObjectAttributes pObjectAttribs, List<Guid> pObjectIds)
        {
            System.Collections.IEnumerator enumerator = null;
            IGH_BakeAwareData bakeData = null;
            if (null == pObjectAttribs)
                pObjectAttribs = pDoc.CreateDefaultAttributes();

            enumerator = this.m_data.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    bakeData = (IGH_BakeAwareData)enumerator.Current;
                    if (null == bakeData)
                        continue;

                    Guid objectId = new Guid();
                    if (true == bakeData.BakeGeometry(pDoc, pObjectAttribs, out objectId))
                        pObjectIds.Add(objectId);
                }
            }
            finally
            {
                if (enumerator is IDisposable)
                    (enumerator as IDisposable).Dispose();
            }
        }
    }
}
