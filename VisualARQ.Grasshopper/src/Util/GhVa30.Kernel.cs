using System;
using System.Collections.Generic;
using Rhino;
using Rhino.DocObjects;

namespace VisualARQ.Grasshopper.Types
{
    public abstract partial class GhVaSpatial
    {
        /// <summary>
        /// References the building or level of this handle, or of this name when the handle is not
        /// found.
        /// </summary>
        public GhVaSpatial(TbDbHandle h, string pReferenceName)
            : base(h)
        {
            mpReferenceName = pReferenceName;
        }

        /// <summary>
        /// The object's name, else the name it was referenced by.
        /// </summary>
        public string name()
        {
            Tibo.DbObject obj = DbObject;
            return obj != null ? obj.Name : mpReferenceName;
        }

        /// <summary>
        /// The elevation, from the world XY plane.
        /// </summary>
        public double elevation()
        {
            Tibo.DbObject obj = DbObject;
            return obj == null ? 0.0 : obj.Get("Elevation", 0.0);
        }

        /// <summary>
        /// Finds the object by its handle, else by its name among the document's objects of its
        /// class.
        /// </summary>
        public override unsafe bool LoadObject(RhinoDoc doc)
        {
            if (base.LoadObject(doc))
                return true;
            if (doc == null || string.IsNullOrEmpty(mpReferenceName))
                return false;
            Tibo.RxClass cls = Tibo.RxClass.From(ObjectClass);
            foreach (Tibo.DbObject obj in Tibo.Database.For(doc).Objects)
            {
                if (obj.Class.IsDerivedFrom(cls) && string.Equals(obj.Name, mpReferenceName, StringComparison.OrdinalIgnoreCase))
                {
                    Id = obj.Id;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The spatial objects of this type that the object holds, in elevation order.
        /// </summary>
        protected List<T> Children<T>(Func<TbDbObjectId, T> make) where T : GhVaSpatial
        {
            var children = new List<T>();
            Tibo.DbObject obj = DbObject;
            if (obj == null)
                return children;
            foreach (Tibo.DbObject child in obj.Children)
                if (!child.Erased && child.IsA("VaDbLevel"))
                    children.Add(make(child.Id));
            children.Sort((a, b) => a.elevation().CompareTo(b.elevation()));
            return children;
        }
    }

    public partial class GhVaLevel
    {
        /// <summary>
        /// Binds the level native class for this type.
        /// </summary>
        unsafe static GhVaLevel()
        {
            Class = Tibo.Kernel.Class("VaDbLevel");
        }

        public double cutElevation()
        {
            Tibo.DbObject obj = DbObject;
            return obj == null ? 0.0 : obj.Get("CutElevation", 0.0);
        }

        public double topOffset()
        {
            Tibo.DbObject obj = DbObject;
            return obj == null ? 0.0 : obj.Get("TopOffset", 0.0);
        }

        public double bottomOffset()
        {
            Tibo.DbObject obj = DbObject;
            return obj == null ? 0.0 : obj.Get("BottomOffset", 0.0);
        }

        public List<GhVaLevel> subLevels()
        {
            return Children(id => new GhVaLevel(id));
        }
    }

    public partial class GhVaBuilding
    {
        /// <summary>
        /// Binds the building native class for this type.
        /// </summary>
        unsafe static GhVaBuilding()
        {
            Class = Tibo.Kernel.Class("VaDbBuilding");
        }

        public List<GhVaLevel> levels()
        {
            return Children(id => new GhVaLevel(id));
        }

        /// <summary>
        /// A building makes no Rhino object: baking it puts it in the document's kernel database,
        /// when it is not there yet, and reports no object id.
        /// </summary>
        public virtual bool BakeGeometry(RhinoDoc doc, ObjectAttributes attributes, out Guid objectId)
        {
            objectId = Guid.Empty;
            Tibo.DbObject building = DbObject;
            if (doc == null || building == null)
                return false;
            Tibo.Database database = Tibo.Database.For(doc);
            if (building.Database != database)
                database.Adopt(building, null);
            return false;
        }
    }
}
