using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Quavevia.Grasshopper.Types
{
    /// <summary>
    /// An object of the kernel that has geometry: it previews and bakes the geometry the kernel
    /// gives for it.
    /// </summary>
    public abstract class TB_Entity : TB_Object, IGH_PreviewData, IGH_BakeAwareData
    {
        protected TB_Entity()
        {
        }

        protected TB_Entity(TbDbObjectId id)
            : base(id)
        {
        }

        protected TB_Entity(Guid referenceId)
            : base(referenceId)
        {
        }

        /// <summary>
        /// The geometry of the kernel object; empty when it is not loaded.
        /// </summary>
        public List<GeometryBase> Geometry()
        {
            Tibo.DbObject obj = DbObject;
            return obj == null ? new List<GeometryBase>() : Tibo.Shapes.Of(obj);
        }

        /// <summary>
        /// Brings the preview up to date with the kernel object before it is drawn.
        /// </summary>
        public virtual void UpdatePreview()
        {
        }

        public virtual BoundingBox ClippingBox
        {
            get
            {
                BoundingBox box = BoundingBox.Empty;
                foreach (GeometryBase geometry in Geometry())
                    box.Union(geometry.GetBoundingBox(true));
                return box;
            }
        }

        public virtual void DrawViewportWires(GH_PreviewWireArgs args)
        {
        }

        public virtual void DrawViewportMeshes(GH_PreviewMeshArgs args)
        {
        }

        /// <summary>
        /// Adds the object's geometry to the document, joined when there are several pieces, and
        /// records the Rhino object as the kernel object's own.
        /// </summary>
        public virtual bool BakeGeometry(RhinoDoc doc, ObjectAttributes attributes, out Guid objectId)
        {
            objectId = Guid.Empty;
            Tibo.DbObject obj = DbObject;
            List<GeometryBase> geometry = Geometry();
            if (doc == null || obj == null || geometry.Count == 0)
                return false;
            GeometryBase baked = geometry[0];
            if (geometry.Count > 1)
            {
                var breps = new List<Brep>();
                foreach (GeometryBase piece in geometry)
                    if (piece is Brep brep)
                        breps.Add(brep);
                    else if (piece is Extrusion extrusion)
                        breps.Add(extrusion.ToBrep());
                if (breps.Count == geometry.Count)
                {
                    var joined = new Brep();
                    foreach (Brep brep in breps)
                        joined.Append(brep);
                    baked = joined;
                }
            }
            objectId = doc.Objects.Add(baked, attributes);
            if (objectId == Guid.Empty)
                return false;
            obj.RhinoObjectId = objectId;
            return true;
        }
    }

    /// <summary>
    /// An object of the kernel known by its name.
    /// </summary>
    public abstract class TB_NamedObject : TB_Object
    {
        protected TB_NamedObject()
        {
        }

        protected TB_NamedObject(TbDbObjectId id)
            : base(id)
        {
        }

        public string Name
        {
            get
            {
                Tibo.DbObject obj = DbObject;
                return obj == null ? null : obj.Name;
            }
        }

        public override string ToString()
        {
            return Name ?? TypeName;
        }
    }

    /// <summary>
    /// A block definition of the document: the geometry that block-based styles place.
    /// </summary>
    public class TB_Block : TB_NamedObject
    {
        public TB_Block()
        {
        }

        public TB_Block(TbDbObjectId id)
            : base(id)
        {
        }

        public override string TypeName
        {
            get { return "Block"; }
        }
    }

    /// <summary>
    /// A text to draw: its string, font, height, attachment and plane.
    /// </summary>
    public class TB_TextAttribs
    {
        public string pText;
        public System.Drawing.Font pFont;
        public double height;
        public System.Drawing.ContentAlignment attachment;
        public Plane plane;
    }
}
