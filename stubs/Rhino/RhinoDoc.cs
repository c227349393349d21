// Stand-in for RhinoCommon's document (Rhino, the CAD system, is not rebuilt): a RhinoDoc holds an
// object table of Rhino3dm geometry with attributes, enough for the plug-in to bake into it, find
// what it baked and pick what is selected. No views, layers or undo.
using System;
using System.Collections;
using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino
{
    public class RhinoDoc
    {
        static RhinoDoc s_active;
        static uint s_serial;

        public RhinoDoc()
        {
            RuntimeSerialNumber = ++s_serial;
            Objects = new Rhino.DocObjects.Tables.ObjectTable(this);
        }

        /// <summary>The document commands and plug-ins work on; one is made on first use.</summary>
        public static RhinoDoc ActiveDoc
        {
            get { return s_active ?? (s_active = new RhinoDoc()); }
            set { s_active = value; }
        }

        public uint RuntimeSerialNumber { get; }
        public Rhino.DocObjects.Tables.ObjectTable Objects { get; }

        public ObjectAttributes CreateDefaultAttributes()
        {
            return new ObjectAttributes();
        }

        public static event EventHandler<DocumentOpenEventArgs> EndOpenDocument;
        public static event EventHandler<RhinoObjectEventArgs> AddRhinoObject;
        public static event EventHandler<RhinoObjectEventArgs> DeleteRhinoObject;
        public static event EventHandler<RhinoObjectEventArgs> UndeleteRhinoObject;
        public static event EventHandler<RhinoModifyObjectAttributesEventArgs> ModifyObjectAttributes;
        public static event EventHandler<Rhino.DocObjects.Tables.LayerTableEventArgs> LayerTableEvent;

        internal static void RaiseAddRhinoObject(RhinoObject obj) { AddRhinoObject?.Invoke(obj.Document, new RhinoObjectEventArgs(obj)); }
        internal static void RaiseDeleteRhinoObject(RhinoObject obj) { DeleteRhinoObject?.Invoke(obj.Document, new RhinoObjectEventArgs(obj)); }

        /// <summary>Tells the listeners that a document was opened, as Rhino does after loading one.</summary>
        public static void RaiseEndOpenDocument(RhinoDoc doc, bool merge, bool reference)
        {
            EndOpenDocument?.Invoke(doc, new DocumentOpenEventArgs { Merge = merge, Reference = reference });
        }
    }

    public class DocumentOpenEventArgs : EventArgs
    {
        public bool Merge { get; set; }
        public bool Reference { get; set; }
    }
}

namespace Rhino.DocObjects
{
    /// <summary>An object of the document: its geometry, attributes and id.</summary>
    public class RhinoObject
    {
        internal RhinoObject(RhinoDoc doc, GeometryBase geometry, ObjectAttributes attributes)
        {
            Document = doc;
            Geometry = geometry;
            Attributes = attributes ?? new ObjectAttributes();
            Id = Guid.NewGuid();
        }

        public RhinoDoc Document { get; }
        public GeometryBase Geometry { get; }
        public ObjectAttributes Attributes { get; }
        public Guid Id { get; }
        public uint WorksessionReferenceSerialNumber { get { return 0; } }
        public bool IsDeleted { get; internal set; }
        internal bool IsSelected { get; set; }
    }

    public class RhinoObjectEventArgs : EventArgs
    {
        public RhinoObjectEventArgs(RhinoObject obj) { TheObject = obj; }
        public RhinoObject TheObject { get; }
    }

    public class RhinoModifyObjectAttributesEventArgs : EventArgs
    {
        public RhinoModifyObjectAttributesEventArgs(ObjectAttributes newAttributes)
        {
            NewAttributes = newAttributes;
        }
        public ObjectAttributes NewAttributes { get; }
    }
}

namespace Rhino.DocObjects.Tables
{
    /// <summary>The document's objects, in the order they were added.</summary>
    public class ObjectTable : IEnumerable<RhinoObject>
    {
        readonly RhinoDoc m_doc;
        readonly List<RhinoObject> m_objects = new List<RhinoObject>();

        internal ObjectTable(RhinoDoc doc) { m_doc = doc; }

        public Guid Add(GeometryBase geometry, ObjectAttributes attributes)
        {
            if (geometry == null)
                return Guid.Empty;
            var obj = new RhinoObject(m_doc, geometry, attributes);
            m_objects.Add(obj);
            RhinoDoc.RaiseAddRhinoObject(obj);
            return obj.Id;
        }

        public RhinoObject Find(Guid id)
        {
            foreach (RhinoObject obj in m_objects)
                if (obj.Id == id && !obj.IsDeleted)
                    return obj;
            return null;
        }

        /// <summary>Selects the object, as a click in a viewport does.</summary>
        public bool Select(Guid objectId)
        {
            RhinoObject obj = Find(objectId);
            if (obj == null)
                return false;
            obj.IsSelected = true;
            return true;
        }

        public IEnumerable<RhinoObject> GetSelectedObjects(bool includeLights, bool includeGrips)
        {
            foreach (RhinoObject obj in this)
                if (obj.IsSelected)
                    yield return obj;
        }

        public bool Delete(Guid id, bool quiet)
        {
            RhinoObject obj = Find(id);
            if (obj == null)
                return false;
            obj.IsDeleted = true;
            RhinoDoc.RaiseDeleteRhinoObject(obj);
            return true;
        }

        public IEnumerator<RhinoObject> GetEnumerator()
        {
            foreach (RhinoObject obj in m_objects)
                if (!obj.IsDeleted)
                    yield return obj;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public enum LayerTableEventType { Added, Deleted, Undeleted, Modified, Sorted, Current }

    public class LayerTableEventArgs : EventArgs
    {
        public LayerTableEventType EventType { get; set; }
        public Layer OldState { get; set; }
        public Layer NewState { get; set; }
    }
}

namespace Rhino.Commands
{
    public abstract class Command
    {
        /// <summary>Raised when an undo record ends or a redo is done.</summary>
        public static event EventHandler<UndoRedoEventArgs> UndoRedo;

        /// <summary>Ends the undo record of a command, as Rhino does after each command.</summary>
        public static void EndUndoRecord()
        {
            UndoRedo?.Invoke(null, new UndoRedoEventArgs { IsEndRecording = true });
        }
    }

    public class UndoRedoEventArgs : EventArgs
    {
        public bool IsEndRecording { get; set; }
        public bool IsEndRedo { get; set; }
    }
}
