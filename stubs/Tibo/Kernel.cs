// Stand-in for the BIM kernel's entry points (the kernel is the host CAD system's engine and is
// not rebuilt): the calls the plug-in's module makes with native pointers, each resolved through
// the registry to the managed object behind it and carried out on the in-memory database.
using System;
using Rhino.Geometry;

namespace Tibo
{
    /// <summary>A geometry of the kernel: Rhino geometry held in memory the plug-in owns.</summary>
    public sealed class GeEntity
    {
        public GeEntity(GeometryBase geometry, TbGe.ExternalEntityKind kind)
        {
            Geometry = geometry;
            Kind = kind;
        }

        public GeometryBase Geometry { get; }
        public TbGe.ExternalEntityKind Kind { get; }
    }

    public static unsafe partial class Kernel
    {
        /// <summary>The object an 8-byte id or a pointer stands for.</summary>
        public static DbObject Object(void* pointer) { return DbObject.From(pointer); }

        // --- classes ---

        public static TbRxClass* Class(string name) { return RxClass.Ptr(name); }

        public static bool IsDerivedFrom(TbRxClass* cls, TbRxClass* parent)
        {
            RxClass c = RxClass.From(cls), p = RxClass.From(parent);
            return c != null && p != null && c.IsDerivedFrom(p);
        }

        /// <summary>An extension's descriptor: a class of its own.</summary>
        public static TbRxClass* ExtensionClass(string name) { return RxClass.Ptr(name, "TbRxObject"); }

        /// <summary>An object (or class) seen through an extension: itself, when it is known.</summary>
        public static TbRxObject* QueryX(void* obj, TbRxClass* extension)
        {
            return Registry.Get(obj) != null && extension != null ? (TbRxObject*)obj : null;
        }

        // --- objects ---

        /// <summary>Opens the object of an id: its pointer, if it exists and is not erased (unless
        /// erased objects are asked for).</summary>
        public static ErrorStatus Open(void** pointer, TbDbObjectId id, bool openErased)
        {
            *pointer = null;
            if (id.IsNull)
                return ErrorStatus.eNullObjectId;
            DbObject obj = DbObject.From(id);
            if (obj == null)
                return ErrorStatus.eKeyNotFound;
            if (obj.Erased && !openErased)
                return ErrorStatus.eWasErased;
            *pointer = obj.Pointer;
            return ErrorStatus.eOk;
        }

        /// <summary>Constructs a new object of the class in the plug-in's memory, in no database.</summary>
        public static T* Construct<T>(T* at, string className) where T : unmanaged
        {
            return (T*)Registry.Bind(at, new DbObject(RxClass.Get(className)));
        }

        /// <summary>Destroys an object constructed in the plug-in's memory.</summary>
        public static void Destroy(void* at) { Registry.Unbind(at); }

        /// <summary>Copies every value of one object onto another.</summary>
        public static ErrorStatus CopyValues(void* source, void* destination)
        {
            DbObject from = Object(source), to = Object(destination);
            if (from == null || to == null)
                return ErrorStatus.eNullPtr;
            to.CopyFrom(from);
            return ErrorStatus.eOk;
        }

        /// <summary>Stores a value under a name on the object.</summary>
        public static ErrorStatus Set(void* obj, string name, object value)
        {
            DbObject target = Object(obj);
            if (target == null)
                return ErrorStatus.eNullPtr;
            target.Set(name, value);
            return ErrorStatus.eOk;
        }

        /// <summary>Stores a length: positive, or it is refused.</summary>
        public static ErrorStatus SetPositive(void* obj, string name, double value)
        {
            return value > 0 ? Set(obj, name, value) : ErrorStatus.eInvalidInput;
        }

        public static T Get<T>(void* obj, string name, T fallback = default(T))
        {
            DbObject target = Object(obj);
            return target == null ? fallback : target.Get(name, fallback);
        }

        /// <summary>Sets a product's style: a null id leaves the product on its class's default;
        /// any other id must be a style.</summary>
        public static ErrorStatus SetStyle(void* product, TbDbObjectId styleId)
        {
            if (!styleId.IsNull)
            {
                DbObject style = DbObject.From(styleId);
                if (style == null || style.Erased)
                    return ErrorStatus.eKeyNotFound;
                if (!style.IsA("VaDbStyle"))
                    return ErrorStatus.eWrongObjectType;
            }
            return Set(product, "Style", styleId);
        }

        /// <summary>Stores a copy of the curve a geometry entity holds.</summary>
        public static ErrorStatus SetCurve(void* obj, string name, void* curveEntity)
        {
            Curve curve = CurveOf(curveEntity);
            if (curve == null || !curve.IsValid)
                return ErrorStatus.eInvalidInput;
            return Set(obj, name, curve.DuplicateCurve());
        }

        // --- geometry entities ---

        /// <summary>Constructs, in the plug-in's memory, an entity that refers to Rhino geometry.</summary>
        public static TbGeExternalEntity3d* ExternalEntity(TbGeExternalEntity3d* at, void* geometry, TbGe.ExternalEntityKind kind, bool isOwner, bool isConst)
        {
            return (TbGeExternalEntity3d*)Registry.Bind(at, new GeEntity(Registry.Get(geometry) as GeometryBase, kind));
        }

        public static Curve CurveOf(void* entity)
        {
            GeEntity ge = Registry.Get(entity) as GeEntity;
            return ge == null ? null : ge.Geometry as Curve;
        }

        /// <summary>The kind of geometry an entity holds.</summary>
        public static TbGe.EntityId EntityType(void* entity)
        {
            GeEntity ge = Registry.Get(entity) as GeEntity;
            if (ge == null || ge.Geometry == null)
                return TbGe.EntityId.kEntity;
            if (ge.Geometry is Brep brep)
                return brep.Faces.Count == 1 && !brep.IsSolid ? TbGe.EntityId.kBrepSurface : TbGe.EntityId.kBrep;
            if (ge.Geometry is Surface)
                return TbGe.EntityId.kSurface;
            if (ge.Geometry is Curve)
                return TbGe.EntityId.kNurbsCurve;
            return TbGe.EntityId.kExternal;
        }

        /// <summary>The geometry of a shape object.</summary>
        public static GeometryBase ShapeGeometry(VaDbShape* shape)
        {
            DbObject obj = Object(shape);
            return obj == null ? null : obj.Geometry;
        }

        public static void SetScale(TbGeScale3d* scale, double x, double y, double z)
        {
            scale->sx = x;
            scale->sy = y;
            scale->sz = z;
        }

        // --- documents and databases ---

        /// <summary>A Rhino document's native pointer stands for its kernel document too.</summary>
        public static TbApDocument* Document(void* rhinoDoc) { return (TbApDocument*)rhinoDoc; }

        public static TbDbDatabase* DatabaseOf(TbApDocument* document, uint worksessionSerialNumber)
        {
            Rhino.RhinoDoc doc = Registry.Get(document) as Rhino.RhinoDoc;
            return doc == null ? null : Database.For(doc).Pointer;
        }

        public static void* HostApplicationServices() { return Registry.Ptr(typeof(Database)); }

        public static void SetWorkingDatabase(void* services, long database)
        {
            Database.Working = Database.From((TbDbDatabase*)database);
        }

        public static TbDbSymbolUtilities.Services* SymbolUtilities() { return (TbDbSymbolUtilities.Services*)Registry.Ptr(typeof(TbDbSymbolUtilities.Services)); }

        // --- style tables ---

        /// <summary>Writes the id of the database's style table for styles of the class.</summary>
        public static void StyleTableId(TbDbObjectId* tableId, string styleClass, TbDbDatabase* database)
        {
            Database db = Database.From(database);
            *tableId = db == null ? TbDbObjectId.Null : db.Table(styleClass).Id;
        }

        public static void StyleTableId(TbDbObjectId* tableId, TbRxClass* styleClass, TbDbDatabase* database)
        {
            RxClass cls = RxClass.From(styleClass);
            if (cls == null)
                *tableId = TbDbObjectId.Null;
            else
                StyleTableId(tableId, cls.Name, database);
        }

        /// <summary>The database's default block: an empty block that stands for "the style's own"
        /// where a block or a profile is asked for; made on first use.</summary>
        public static TbDbObjectId DefaultBlock(Database database)
        {
            DbObject table = database.Table("TbDbBlockTableRecord");
            DbObject block = Database.FindEntry(table, "*Default") ?? database.Add("TbDbBlockTableRecord", table, "*Default");
            return block.Id;
        }

        // --- errors and strings ---

        public static char* ErrorStatusText(ErrorStatus status) { return Crt.NewString(Tibo.ErrorStatusText.Of(status)); }
    }
}
