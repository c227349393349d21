// Stand-in for the BIM kernel's database (the kernel is the host CAD system's engine and is not
// rebuilt): one in-memory database per Rhino document, holding objects of the kernel's classes.
// Each object keeps its class, id, handle, name, owner, a bag of named values, its Rhino3dm
// geometry and its sub-objects; style tables are objects whose sub-objects are the styles.
// It stores what it is given and gives it back; it applies no building rules.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Rhino;
using Rhino.Geometry;

namespace Tibo
{
    /// <summary>A class of the kernel's run-time type system, with its parent class.</summary>
    public sealed unsafe class RxClass
    {
        static readonly Dictionary<string, RxClass> s_classes = new Dictionary<string, RxClass>();

        RxClass(string name, RxClass parent)
        {
            Name = name;
            Parent = parent;
        }

        public string Name { get; }
        public RxClass Parent { get; }
        public TbRxClass* Pointer { get { return (TbRxClass*)Registry.Ptr(this); } }

        /// <summary>The class of this name, made on first use under its parent in the kernel's
        /// class tree (Classes.Parents), else under the given parent.</summary>
        public static RxClass Get(string name, string parentName = null)
        {
            lock (s_classes)
            {
                RxClass cls;
                if (!s_classes.TryGetValue(name, out cls))
                {
                    string treeParent;
                    if (Classes.Parents.TryGetValue(name, out treeParent))
                        parentName = treeParent;
                    RxClass parent = parentName == null ? null : Get(parentName);
                    cls = new RxClass(name, parent);
                    s_classes[name] = cls;
                }
                return cls;
            }
        }

        public static TbRxClass* Ptr(string name, string parentName = null) { return Get(name, parentName).Pointer; }

        public static RxClass From(TbRxClass* pointer) { return Registry.Get<RxClass>(pointer); }

        public bool IsDerivedFrom(RxClass other)
        {
            for (RxClass cls = this; cls != null; cls = cls.Parent)
                if (cls == other)
                    return true;
            return false;
        }

        public override string ToString() { return Name; }
    }

    /// <summary>An object of a kernel database.</summary>
    public sealed unsafe class DbObject
    {
        readonly Dictionary<string, object> m_values = new Dictionary<string, object>();
        readonly List<DbObject> m_children = new List<DbObject>();

        /// <summary>An object of no database, such as one the plug-in builds in its own memory.</summary>
        public DbObject(RxClass cls) : this(null, cls, 0) { }

        internal DbObject(Database database, RxClass cls, long handle)
        {
            Database = database;
            Class = cls;
            Handle = handle;
        }

        public Database Database { get; }
        public RxClass Class { get; set; }
        public long Handle { get; }
        public string Name { get; set; }
        public DbObject Owner { get; private set; }
        public GeometryBase Geometry { get; set; }
        bool m_erased;

        public bool Erased
        {
            get { return m_erased; }
            set
            {
                if (m_erased == value)
                    return;
                m_erased = value;
                if (Database != null)
                    Database.Raise(this, value ? ObjectChange.Erased : ObjectChange.Unerased);
            }
        }

        Guid m_rhinoObjectId;

        /// <summary>The Rhino object the object was baked into, if any; tying one modifies the
        /// object.</summary>
        public Guid RhinoObjectId
        {
            get { return m_rhinoObjectId; }
            set
            {
                m_rhinoObjectId = value;
                if (Database != null)
                    Database.Raise(this, ObjectChange.Modified);
            }
        }
        public IList<DbObject> Children { get { return m_children; } }
        public IDictionary<string, object> Values { get { return m_values; } }

        public void* Pointer { get { return Registry.Ptr(this); } }
        public TbDbObjectId Id { get { return new TbDbObjectId((long)Pointer); } }

        public static DbObject From(TbDbObjectId id) { return Registry.Get<DbObject>(id.Value); }
        public static DbObject From(void* pointer) { return Registry.Get<DbObject>(pointer); }

        public bool IsA(string className) { return Class != null && Class.IsDerivedFrom(RxClass.Get(className)); }

        public T Get<T>(string key, T fallback = default(T))
        {
            object value;
            if (m_values.TryGetValue(key, out value) && value is T typed)
                return typed;
            return fallback;
        }

        public bool Has(string key) { return m_values.ContainsKey(key); }

        /// <summary>The number stored under the key when it is above zero, else the fallback.</summary>
        public double Positive(string key, double fallback)
        {
            double value = Get(key, 0.0);
            return value > 0 ? value : fallback;
        }

        /// <summary>The live object whose id is stored under the key (a style, a host, ...); null
        /// when there is none or it is erased.</summary>
        public DbObject Referenced(string key)
        {
            DbObject obj = From(Get(key, TbDbObjectId.Null));
            return obj == null || obj.Erased ? null : obj;
        }

        public DbObject Set(string key, object value)
        {
            m_values[key] = value;
            if (Database != null)
                Database.Raise(this, ObjectChange.Modified);
            return this;
        }

        /// <summary>The live sub-objects of the owner (none for a null owner) that are of one of the
        /// classes, in order.</summary>
        public static List<DbObject> SubObjects(DbObject owner, params string[] classNames)
        {
            var found = new List<DbObject>();
            if (owner != null)
                foreach (DbObject child in owner.m_children)
                    if (!child.Erased && Array.Exists(classNames, child.IsA))
                        found.Add(child);
            return found;
        }

        /// <summary>Makes this object a sub-object of the owner (and no longer of its former owner).</summary>
        public void SetOwner(DbObject owner)
        {
            if (Owner != null)
                Owner.m_children.Remove(this);
            Owner = owner;
            if (owner != null)
                owner.m_children.Add(this);
        }

        /// <summary>A copy in the same database, owned by the given owner, with copies of the sub-objects.</summary>
        public DbObject Clone(DbObject owner) { return CopyInto(Database, owner); }

        /// <summary>Takes the class, name, values, geometry and sub-objects of another object.</summary>
        public void CopyFrom(DbObject source)
        {
            Class = source.Class;
            Name = source.Name;
            m_values.Clear();
            foreach (var pair in source.m_values)
                m_values[pair.Key] = pair.Value is GeometryBase g ? g.Duplicate() : pair.Value;
            Geometry = source.Geometry == null ? null : source.Geometry.Duplicate();
            foreach (DbObject child in m_children.ToArray())
                child.Erased = true;
            m_children.Clear();
            if (Database != null)
                foreach (DbObject child in source.m_children.ToArray())
                    child.CopyInto(Database, this);
        }

        /// <summary>A copy in the given database, owned by the given owner, with copies of the sub-objects.</summary>
        public DbObject CopyInto(Database database, DbObject owner)
        {
            DbObject copy = database.Add(Class, owner, Name);
            foreach (var pair in m_values)
                copy.m_values[pair.Key] = pair.Value is GeometryBase g ? g.Duplicate() : pair.Value;
            copy.Geometry = Geometry == null ? null : Geometry.Duplicate();
            foreach (DbObject child in m_children.ToArray())
                child.CopyInto(database, copy);
            return copy;
        }

        public override string ToString() { return (Class == null ? "?" : Class.Name) + " " + (Name ?? Handle.ToString()); }
    }

    public enum ObjectChange { Appended, Modified, Erased, Unerased }

    /// <summary>The kernel database of one Rhino document.</summary>
    public sealed unsafe class Database
    {
        static readonly ConditionalWeakTable<RhinoDoc, Database> s_databases = new ConditionalWeakTable<RhinoDoc, Database>();
        readonly List<DbObject> m_objects = new List<DbObject>();
        readonly Dictionary<string, object> m_settings = new Dictionary<string, object>();
        long m_nextHandle = 1;

        Database(RhinoDoc document) { Document = document; }

        public static Database For(RhinoDoc document) { return s_databases.GetValue(document, d => new Database(d)); }
        public static Database Active { get { return For(RhinoDoc.ActiveDoc); } }

        /// <summary>The database the host works on when no other is named.</summary>
        public static Database Working { get { return s_working ?? Active; } set { s_working = value; } }
        static Database s_working;
        public static Database From(TbDbDatabase* pointer) { return Registry.Get<Database>(pointer); }

        public RhinoDoc Document { get; }

        /// <summary>Raised when an object is appended, modified or erased (the database's reactors).</summary>
        public event Action<DbObject, ObjectChange> ObjectChanged;

        internal void Raise(DbObject obj, ObjectChange change)
        {
            ObjectChanged?.Invoke(obj, change);
        }
        public TbDbDatabase* Pointer { get { return (TbDbDatabase*)Registry.Ptr(this); } }
        public IDictionary<string, object> Settings { get { return m_settings; } }
        public IEnumerable<DbObject> Objects { get { return m_objects.FindAll(o => !o.Erased); } }

        public T Setting<T>(string key, T fallback)
        {
            object value;
            return m_settings.TryGetValue(key, out value) && value is T typed ? typed : fallback;
        }

        /// <summary>Adds a new object of the class, owned by the owner if one is given.</summary>
        public DbObject Add(RxClass cls, DbObject owner = null, string name = null)
        {
            var obj = new DbObject(this, cls, m_nextHandle++) { Name = name };
            m_objects.Add(obj);
            if (owner != null)
                obj.SetOwner(owner);
            Raise(obj, ObjectChange.Appended);
            return obj;
        }

        public DbObject Add(string className, DbObject owner = null, string name = null)
        {
            return Add(RxClass.Get(className), owner, name);
        }

        /// <summary>A copy of an object of another database in this one.</summary>
        public DbObject Adopt(DbObject source, DbObject owner) { return source.CopyInto(this, owner); }

        public DbObject FindByHandle(long handle)
        {
            return m_objects.Find(o => o.Handle == handle && !o.Erased);
        }

        public DbObject FindByRhinoObject(Guid rhinoObjectId)
        {
            return m_objects.Find(o => o.RhinoObjectId == rhinoObjectId && rhinoObjectId != Guid.Empty && !o.Erased);
        }

        /// <summary>The table of this name (a style table, for instance), made on first use.</summary>
        public DbObject Table(string tableName)
        {
            DbObject table = m_objects.Find(o => o.Owner == null && o.Name == tableName && o.IsA("TbDbSymbolTable"));
            return table ?? Add(RxClass.Get("TbDbSymbolTable"), null, tableName);
        }

        /// <summary>The live entry of the table whose name is given, compared without case.</summary>
        public static DbObject FindEntry(DbObject table, string name)
        {
            if (table == null || name == null)
                return null;
            foreach (DbObject entry in table.Children)
                if (!entry.Erased && string.Equals(entry.Name, name, StringComparison.OrdinalIgnoreCase))
                    return entry;
            return null;
        }
    }
}
