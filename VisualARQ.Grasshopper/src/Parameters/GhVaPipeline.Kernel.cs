using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Quavevia.Grasshopper.Types;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Brings the VisualARQ objects of the active document into Grasshopper: those of the types
    /// checked in its menu whose layer and name match its filters (patterns as in Visual Basic's
    /// Like: * any text, ? any character). It expires when such an object changes.
    /// </summary>
    public partial class GhVaPipeline
    {
        /// <summary>
        /// The kernel class of each type filter bit, in the order of the menu.
        /// </summary>
        static readonly string[] FilterClasses =
        {
            "VaDbWall", "VaDbCurtainWall", "VaDbBeam", "VaDbColumn", "VaDbDoor", "VaDbWindow", "VaDbStair", "VaDbRailing",
            "VaDbSlab", "VaDbRoof", "VaDbUserElement", "VaDbFurniture", "VaDbUserAnnotation", "VaDbSpace", "VaDbSection",
            "VaDbSectionView", "VaDbPlanView", "TbDbBlockReference", "VaDbBuilding"
        };

        Tibo.Database m_reactorDatabase;
        bool m_handlersAdded;

        public GhVaPipeline()
            : base(new GH_InstanceDescription("VisualARQ Pipeline", "VAPipeline", "Defines a pipeline of VisualARQ objects from the document to Grasshopper.", "Params", "Architectural objects"))
        {
            m_pLayerFilter = "*";
            m_pNameFilter = "*";
        }

        /// <summary>
        /// The matching objects baked into the active document, in the order they were made.
        /// </summary>
        protected override void CollectVolatileData_Custom()
        {
            m_expired = false;
            foreach (Tibo.DbObject obj in Tibo.Database.Active.Objects)
            {
                if (!IsRelevantObject(obj.Id))
                    continue;
                TB_Object item = obj.IsA("VaDbBuilding") ? new GhVaBuilding(obj.Id) : (TB_Object)KernelClasses.Wrap<GhVaProduct>(obj.Id);
                m_data.Append(item);
            }
        }

        /// <summary>
        /// The object is of a checked type and its layer and name match the filters, with case.
        /// </summary>
        bool Passes(Tibo.DbObject obj)
        {
            if (obj == null || obj.Owner != null)
                return false;
            bool typeChecked = false;
            for (int bit = 0; bit < FilterClasses.Length; bit++)
                if ((m_typeFilter & (1 << bit)) != 0 && obj.IsA(FilterClasses[bit]))
                    typeChecked = true;
            return typeChecked
                && LikeOperator.LikeString(obj.Get("Layer", "Default"), LayerFilter ?? "*", CompareMethod.Binary)
                && LikeOperator.LikeString(obj.Name ?? "", NameFilter ?? "*", CompareMethod.Binary);
        }

        /// <summary>
        /// The object is in its document (its Rhino object is in the document's object table; a
        /// building, which makes none, is there when it is in the document's database) and passes,
        /// erased or not, so that erasing it expires the pipeline.
        /// </summary>
        bool IsRelevantObject(TbDbObjectId id)
        {
            Tibo.DbObject obj = Tibo.DbObject.From(id);
            return obj != null && obj.Database != null
                && (obj.IsA("VaDbBuilding") || obj.Database.Document.Objects.Find(obj.RhinoObjectId) != null) && Passes(obj);
        }

        /// <summary>
        /// The Rhino object is one a matching kernel object was baked into.
        /// </summary>
        bool IsRelevantObject(RhinoObject obj)
        {
            return obj != null && Passes(Tibo.Database.For(obj.Document).FindByRhinoObject(obj.Id));
        }

        unsafe void AddHandlers()
        {
            if (m_handlersAdded)
                return;
            m_handlersAdded = true;
            RhinoDoc.EndOpenDocument += OnEndOpenDocument;
            RhinoDoc.AddRhinoObject += OnObjectAdded;
            RhinoDoc.DeleteRhinoObject += OnObjectDeleted;
            RhinoDoc.UndeleteRhinoObject += OnObjectUnDeleted;
            RhinoDoc.ModifyObjectAttributes += OnObjectAttributesChanged;
            RhinoDoc.LayerTableEvent += OnLayerChanged;
            Command.UndoRedo += OnUndoRedo;
            m_pDatabaseReactor = (GhVaPipelineDatabaseReactor*)Tibo.Registry.Ptr(this);
            m_reactorDatabase = Tibo.Database.Active;
            m_reactorDatabase.ObjectChanged += OnKernelObjectChanged;
        }

        unsafe void RemoveHandlers()
        {
            if (!m_handlersAdded)
                return;
            m_handlersAdded = false;
            RhinoDoc.EndOpenDocument -= OnEndOpenDocument;
            RhinoDoc.AddRhinoObject -= OnObjectAdded;
            RhinoDoc.DeleteRhinoObject -= OnObjectDeleted;
            RhinoDoc.UndeleteRhinoObject -= OnObjectUnDeleted;
            RhinoDoc.ModifyObjectAttributes -= OnObjectAttributesChanged;
            RhinoDoc.LayerTableEvent -= OnLayerChanged;
            Command.UndoRedo -= OnUndoRedo;
            m_reactorDatabase.ObjectChanged -= OnKernelObjectChanged;
            m_reactorDatabase = null;
            m_pDatabaseReactor = null;
        }

        /// <summary>
        /// The kernel database's reactor: each change goes to the module's reactor functions.
        /// </summary>
        unsafe void OnKernelObjectChanged(Tibo.DbObject obj, Tibo.ObjectChange change)
        {
            TbDbDatabase* pDb = obj.Database.Pointer;
            var pObj = (TbDbObject*)obj.Pointer;
            switch (change)
            {
                case Tibo.ObjectChange.Appended:
                    Module1.objectAppended(m_pDatabaseReactor, pDb, pObj);
                    break;
                case Tibo.ObjectChange.Modified:
                    Module1.objectModified(m_pDatabaseReactor, pDb, pObj);
                    break;
                case Tibo.ObjectChange.Erased:
                    Module1.objectErased(m_pDatabaseReactor, pDb, pObj, true);
                    break;
                case Tibo.ObjectChange.Unerased:
                    Module1.objectErased(m_pDatabaseReactor, pDb, pObj, false);
                    break;
            }
        }

        void _Dispose_unmanaged()
        {
            RemoveHandlers();
        }
    }
}
