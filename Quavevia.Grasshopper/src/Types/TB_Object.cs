using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using GH_IO.Serialization;
using Grasshopper.Kernel.Types;
using Rhino;

namespace Quavevia.Grasshopper.Types
{
    /// <summary>
    /// Base of the goo that stands for an object of the kernel's database. An object is given by
    /// its id, or referenced by a Rhino object id or by a handle, and then loaded from a document.
    /// </summary>
    public abstract class TB_Object : IGH_Goo, IDisposable
    {
        static readonly Dictionary<Type, IntPtr> s_classes = new Dictionary<Type, IntPtr>();

        TbDbObjectId mId;
        Guid mReferenceId;
        TbDbHandle mReferenceHandle;

        protected TB_Object()
        {
        }

        protected TB_Object(TbDbObjectId id)
        {
            mId = id;
        }

        /// <summary>
        /// References the kernel object behind a Rhino object; LoadObject finds it.
        /// </summary>
        protected TB_Object(Guid referenceId)
        {
            mReferenceId = referenceId;
        }

        /// <summary>
        /// References the kernel object of this handle; LoadObject finds it.
        /// </summary>
        protected TB_Object(TbDbHandle referenceHandle)
        {
            mReferenceHandle = referenceHandle;
        }

        /// <summary>
        /// The kernel class of a goo type, set once by the type's static constructor.
        /// </summary>
        protected static unsafe TbRxClass* Class
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The setter is called from the static constructor of the type that binds itself.
                Type type = new StackFrame(1, false).GetMethod().DeclaringType;
                lock (s_classes)
                    s_classes[type] = (IntPtr)value;
            }
        }

        /// <summary>
        /// The kernel class bound to this object's type, or to its nearest base that has one.
        /// </summary>
        public unsafe TbRxClass* ObjectClass
        {
            get { return ClassOf(GetType()); }
        }

        /// <summary>
        /// The kernel class that the type's own static constructor binds; null when it binds none.
        /// </summary>
        public static unsafe TbRxClass* BoundClass(Type type)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (s_classes)
            {
                IntPtr cls;
                return s_classes.TryGetValue(type, out cls) ? (TbRxClass*)cls : null;
            }
        }

        public static unsafe TbRxClass* ClassOf(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (s_classes)
                {
                    IntPtr cls;
                    if (s_classes.TryGetValue(t, out cls))
                        return (TbRxClass*)cls;
                }
            }
            return null;
        }

        public TbDbObjectId Id
        {
            get { return mId; }
            protected set { mId = value; }
        }

        public Guid ReferenceId
        {
            get { return mReferenceId; }
        }

        public TbDbHandle ReferenceHandle
        {
            get { return mReferenceHandle; }
        }

        /// <summary>
        /// The object was given by a reference (a Rhino object or a handle) rather than by an id.
        /// </summary>
        public bool IsReferencedObject
        {
            get { return mReferenceId != Guid.Empty || !mReferenceHandle.IsNull; }
        }

        /// <summary>
        /// The object has an id whose kernel object exists and is not erased.
        /// </summary>
        public bool IsObjectLoaded
        {
            get
            {
                Tibo.DbObject obj = Tibo.DbObject.From(mId);
                return obj != null && !obj.Erased;
            }
        }

        /// <summary>
        /// The kernel object, or null when the object is not loaded.
        /// </summary>
        public Tibo.DbObject DbObject
        {
            get { return IsObjectLoaded ? Tibo.DbObject.From(mId) : null; }
        }

        /// <summary>
        /// Finds the referenced object in the document's kernel database: by its Rhino object, else
        /// by its handle. Loading succeeds only for an object of this type's kernel class.
        /// </summary>
        public virtual unsafe bool LoadObject(RhinoDoc doc)
        {
            if (doc == null)
                return false;
            Tibo.Database database = Tibo.Database.For(doc);
            Tibo.DbObject found = null;
            if (mReferenceId != Guid.Empty)
                found = database.FindByRhinoObject(mReferenceId);
            if (found == null && !mReferenceHandle.IsNull)
                found = database.FindByHandle(mReferenceHandle.Value);
            Tibo.RxClass cls = Tibo.RxClass.From(ObjectClass);
            if (found == null || (cls != null && !found.Class.IsDerivedFrom(cls)))
                return false;
            mId = found.Id;
            return true;
        }

        public virtual bool IsValid
        {
            get { return IsObjectLoaded; }
        }

        public virtual string IsValidWhyNot
        {
            get { return IsValid ? "" : "The " + TypeName + " is not loaded"; }
        }

        /// <summary>
        /// The type's name without its library prefix: "Profile" for VA_Profile.
        /// </summary>
        public virtual string TypeName
        {
            get
            {
                string name = GetType().Name;
                foreach (string prefix in new[] { "GhVa", "VA_", "TB_" })
                    if (name.StartsWith(prefix, StringComparison.Ordinal))
                        return name.Substring(prefix.Length);
                return name;
            }
        }

        public virtual string TypeDescription
        {
            get { return TypeName; }
        }

        public virtual IGH_Goo Duplicate()
        {
            return (IGH_Goo)MemberwiseClone();
        }

        public virtual IGH_GooProxy EmitProxy()
        {
            return null;
        }

        /// <summary>
        /// Takes the id of another object of this type, or of one whose kernel object is of this
        /// type's kernel class.
        /// </summary>
        public virtual unsafe bool CastFrom(object source)
        {
            TB_Object other = source as TB_Object;
            Tibo.DbObject obj = other == null ? null : other.DbObject;
            Tibo.RxClass cls = Tibo.RxClass.From(ObjectClass);
            if (other == null || !(GetType().IsInstanceOfType(other) || (obj != null && cls != null && obj.Class.IsDerivedFrom(cls))))
                return false;
            mId = other.mId;
            mReferenceId = other.mReferenceId;
            mReferenceHandle = other.mReferenceHandle;
            return true;
        }

        public virtual bool CastTo<T>(ref T target)
        {
            if (this is T self)
            {
                target = self;
                return true;
            }
            if (typeof(T) == typeof(TbDbObjectId))
            {
                target = (T)(object)mId;
                return true;
            }
            return false;
        }

        public virtual object ScriptVariable()
        {
            return this;
        }

        public override string ToString()
        {
            Tibo.DbObject obj = DbObject;
            return obj == null || string.IsNullOrEmpty(obj.Name) ? TypeName : TypeName + " " + obj.Name;
        }

        /// <summary>
        /// Keeps the object's handle and Rhino reference, by which it is found again once read.
        /// </summary>
        public virtual bool Write(GH_IWriter writer)
        {
            Tibo.DbObject obj = DbObject;
            writer.SetString("Handle", (obj != null ? obj.Handle : mReferenceHandle.Value).ToString());
            writer.SetGuid("ReferenceId", mReferenceId);
            return true;
        }

        public virtual bool Read(GH_IReader reader)
        {
            long handle;
            if (reader.ItemExists("Handle") && long.TryParse(reader.GetString("Handle"), out handle))
                mReferenceHandle = new TbDbHandle(handle);
            if (reader.ItemExists("ReferenceId"))
                mReferenceId = reader.GetGuid("ReferenceId");
            mId = TbDbObjectId.Null;
            return true;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
