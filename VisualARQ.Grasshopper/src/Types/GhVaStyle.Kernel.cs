using System;
using Rhino;
using Rhino.DocObjects;

namespace VisualARQ.Grasshopper.Types
{
    public abstract partial class GhVaStyle
    {
        /// <summary>
        /// The name the style was referenced by, looked up in its table when it is loaded.
        /// </summary>
        string mpReferenceName;

        /// <summary>
        /// A style of this type for the id; each style type makes its own.
        /// </summary>
        public virtual GhVaStyle Instantiate(TbDbObjectId id)
        {
            return null;
        }

        /// <summary>
        /// The style's name: the kernel object's, else the name it was referenced by.
        /// </summary>
        public override string Name
        {
            get
            {
                Tibo.DbObject style = DbObject;
                return style != null ? style.Name : mpReferenceName;
            }
        }

        /// <summary>
        /// Finds the style in the document: by its handle, else by its name in the style table of
        /// its type.
        /// </summary>
        public override unsafe bool LoadObject(RhinoDoc doc)
        {
            if (base.LoadObject(doc))
                return true;
            if (doc == null || string.IsNullOrEmpty(mpReferenceName))
                return false;
            Tibo.Database database = Tibo.Database.For(doc);
            TbDbObjectId tableId;
            GetTableID(&tableId, database.Pointer);
            Tibo.DbObject style = Tibo.Database.FindEntry(Tibo.DbObject.From(tableId), mpReferenceName);
            if (style == null)
                return false;
            Id = style.Id;
            return true;
        }

        /// <summary>
        /// A style is valid when it is loaded, or when it is the empty style that stands for the
        /// default one.
        /// </summary>
        public override bool IsValid
        {
            get { return IsObjectLoaded || (!IsReferencedObject && Id.IsNull && mpReferenceName == null); }
        }

        public override string IsValidWhyNot
        {
            get { return IsValid ? "" : string.Format("{0} '{1}' not found", TypeName, mpReferenceName); }
        }

        public override string ToString()
        {
            return Name ?? TypeName;
        }

        /// <summary>
        /// A style makes no Rhino object: baking it puts it in the document's style table, when it
        /// is not there yet, and reports no object id.
        /// </summary>
        public virtual unsafe bool BakeGeometry(RhinoDoc doc, ObjectAttributes attributes, out Guid objectId)
        {
            objectId = Guid.Empty;
            Tibo.DbObject style = DbObject;
            if (doc == null || style == null)
                return false;
            Tibo.Database database = Tibo.Database.For(doc);
            if (style.Database != database)
            {
                TbDbObjectId tableId;
                GetTableID(&tableId, database.Pointer);
                Tibo.DbObject table = Tibo.DbObject.From(tableId);
                if (table != null && Tibo.Database.FindEntry(table, style.Name) == null)
                    database.Adopt(style, table);
            }
            return false;
        }
    }
}
