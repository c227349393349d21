/*
 * Base wrapper for VisualARQ products shown in Grasshopper. It computes preview bounds and draws
 * wireframes, 3D text and shaded meshes from the preview geometry list, calling UpdatePreview
 * first each time. Wire curves, text entries and meshes are cached in lists that start as null.
 * Each draw method builds its cache only while that cache is null and reuses it on later calls.
 * Subclasses override Instantiate to create wrappers of their own type.
 */
using Rhino;
using Quavevia.Grasshopper.Types;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using System;
using System.Collections.Generic;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;
using Quavevia.Grasshopper;
using System.Drawing;
using Grasshopper.Kernel.Geometry;
namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    ///   <para>
    ///     Base class for VisualARQ products.
    ///   </para>
    /// </summary>
    public partial class GhVaProduct : TB_Entity
    {
        /// <summary>
        /// Every constructor sets the caches to null, which the draw methods treat as not yet
        /// built.
        /// </summary>
        protected GhVaProduct(TbDbObjectId id)
          : base(id)
        {
            this.mPreviewGeometry = null;
            this.mWires = null;
            this.mTexts = null;
            this.mMeshes = null;
        }

        protected GhVaProduct(Guid uuid)
          : base(uuid)
        {
            this.mPreviewGeometry = null;
            this.mWires = null;
            this.mTexts = null;
            this.mMeshes = null;
        }

        public GhVaProduct()
        {
            this.mPreviewGeometry = null;
            this.mWires = null;
            this.mTexts = null;
            this.mMeshes = null;
        }

        /// <summary>
        /// Each product type overrides this to return a new wrapper of its own type; the base
        /// returns null.
        /// </summary>
        public virtual GhVaProduct Instantiate(TbDbObjectId id)
        {
            return null;
        }

        public override string TypeDescription
        {
            get
            {
                // For example, a TypeName of "Wall" gives "VisualARQ Wall".
                string typeDescription = "VisualARQ " + this.TypeName;
                GC.KeepAlive(this);
                return typeDescription;
            }
        }

        /// <summary>
        /// When disposing, Destruct runs first, and the finally block ensures that base disposal
        /// still happens if Destruct throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Destruct();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        public override BoundingBox ClippingBox
        {
            get
            {
                this.UpdatePreview();
                // Starts from an empty box and unions in each preview item's bounding box, so an
                // empty preview list yields BoundingBox.Empty.
                BoundingBox boundingBox = BoundingBox.Empty;
                foreach (GeometryBase mPreviewGeometry in this.mPreviewGeometry)
                    boundingBox.Union(mPreviewGeometry.GetBoundingBox(true));
                GC.KeepAlive(this);
                return boundingBox;
            }
        }

        /// <summary>
        /// Builds the wire cache from the preview geometry on the first draw, then draws the cached
        /// curves, and then draws each cached text entry at its own plane.
        /// </summary>
        public override void DrawViewportWires(GH_PreviewWireArgs args)
        {
            this.UpdatePreview();
            Text3d text3d = (Text3d)null;
            // Both lists are rebuilt when either one is null; mTexts is reset to an empty list
            // here, and this method does not fill it.
            if (this.mWires == null || this.mTexts == null)
            {
                this.mWires = new List<Curve>();
                this.mTexts = new List<TB_TextAttribs>();
                foreach (GeometryBase mPreview in this.mPreviewGeometry)
                {
                    if (mPreview is Brep)
                    {
                        Brep brep = mPreview as Brep;
                        // The Brep wireframe uses density -1; extrusions use their own wireframe,
                        // curves are added directly, and any other geometry type is skipped.
                        foreach (Curve curve in brep.GetWireframe(-1))
                            this.mWires.Add(curve);
                    }
                    else if (mPreview is Extrusion)
                    {
                        Extrusion extrusion = mPreview as Extrusion;
                        foreach (Curve curve in extrusion.GetWireframe())
                            this.mWires.Add(curve);
                    }
                    else if (mPreview is Curve)
                        this.mWires.Add(mPreview as Curve);
                }
            }
            if (this.mWires != null)
            {
                foreach (Curve mWire in this.mWires)
                    args.Pipeline.DrawCurve(mWire, args.Color, args.Thickness);
            }
            if (this.mTexts != null)
            {
                foreach (TB_TextAttribs mText1 in this.mTexts)
                {
                    text3d = new Text3d(mText1.pText);
                    text3d.Height = mText1.height;
                    text3d.FontFace = mText1.pFont.Name;
                    text3d.Bold = mText1.pFont.Bold;
                    text3d.Italic = mText1.pFont.Italic;
                    // num1 is the horizontal shift and num2 the vertical shift of the text origin,
                    // chosen from the attachment so that the anchor point falls where the
                    // attachment names; bottom and left attachments leave both at 0.
                    double num1 = 0.0;
                    double num2 = 0.0;
                    switch (mText1.attachment)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.TopRight:
                            num2 = -text3d.Height;
                            break;
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.MiddleRight:
                            // For example, with a height of 2 and a bounding-box top of 2, a
                            // middle attachment gives a vertical shift of -2 + 1 = -1.
                            num2 = -text3d.Height + 0.5 * text3d.BoundingBox.Max.Y;
                            break;
                    }
                    switch (mText1.attachment)
                    {
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            // For example, text whose bounding box is 10 wide and has a center
                            // attachment is shifted left by 5.
                            num1 = -0.5 * text3d.BoundingBox.Max.X;
                            break;
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            num1 = -1.0 * text3d.BoundingBox.Max.X;
                            break;
                    }
                    Plane textPlane = text3d.TextPlane;
                    textPlane.OriginX += num1;
                    textPlane.OriginY += num2;
                    // The entry's plane is pushed as a model transform so that the text is drawn
                    // in that plane; popping it afterwards restores the pipeline for the next
                    // entry.
                    args.Pipeline.PushModelTransform(TB_GeCompatibility.TB_GeTransformToRTTransform(mText1.plane));
                    args.Pipeline.Draw3dText(text3d, args.Color, textPlane);
                    args.Pipeline.PopModelTransform();
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Meshes the preview geometry on the first call and draws every cached mesh shaded with
        /// the preview material.
        /// </summary>
        public override void DrawViewportMeshes(GH_PreviewMeshArgs args)
        {
            this.UpdatePreview();
            Brep brep = null;
            GeometryBase mPreview = null;
            Extrusion extrusion = null;
            Mesh mesh2 = null;
            // The cache is built with the meshing parameters of the first call, and later calls
            // reuse it unchanged.
            if (this.mMeshes == null)
            {
                this.mMeshes = new List<Mesh>();
                foreach (GeometryBase mPreview1 in this.mPreviewGeometry)
                {
                    mPreview = mPreview1;
                    if (mPreview is Brep)
                    {
                        brep = mPreview as Brep;
                        List<Mesh> mMeshes = this.mMeshes;
                        Mesh[] collection = Mesh.CreateFromBrep(brep, args.MeshingParameters);
                        mMeshes.AddRange((IEnumerable<Mesh>)collection);
                    }
                    else if (mPreview is Extrusion)
                    {
                        extrusion = mPreview as Extrusion;
                        // Extrusions are converted to a Brep before meshing, and an extrusion
                        // whose conversion returns null adds nothing.
                        brep = extrusion.ToBrep();
                        if (brep != null)
                        {
                            List<Mesh> mMeshes = this.mMeshes;
                            Mesh[] collection = Mesh.CreateFromBrep(brep, args.MeshingParameters);
                            mMeshes.AddRange((IEnumerable<Mesh>)collection);
                        }
                    }
                    else if (mPreview is Mesh)
                    {
                        mesh2 = mPreview as Mesh;
                        this.mMeshes.Add(mesh2);
                    }
                }
            }
            if (this.mMeshes != null)
            {
                foreach (Mesh mMesh in this.mMeshes)
                    args.Pipeline.DrawMeshShaded(mMesh, args.Material);
            }
            GC.KeepAlive(this);
        }


        private void Destruct()
        {
        }

        /// <summary>
        /// Runs once, before the type is first used, and binds it to the native product class
        /// handle.
        /// </summary>
        unsafe static GhVaProduct()
        {
            GhVaProduct.Class = Module1.GetProductClass();
        }
    }
}
