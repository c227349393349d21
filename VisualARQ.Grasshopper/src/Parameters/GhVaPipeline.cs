/*
 * A Grasshopper parameter that collects VisualARQ or Rhino objects filtered by a bitmask of object
 * types plus layer and name patterns, and keeps that output in step with the Rhino document. Users
 * toggle the type bits from the context menu, which expires the solution at once, and the three
 * filters are saved and restored with the definition. Rhino object, attribute and layer events,
 * and UpdatedObject, only set a shared stale flag when the change matters to the filters. The
 * recompute runs later, when an undo record or a redo ends and no solution is running. Event
 * handlers are attached or detached as the parameter is locked, unlocked, added, removed, loaded
 * or closed.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Quavevia.Grasshopper.Types;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace VisualARQ.Grasshopper.Parameters
{
	public partial class GhVaPipeline : GH_Param<TB_Object>, IGH_PreviewObject, IDisposable
	{
		/// <summary>
		/// Backs the Hidden preview toggle that Grasshopper reads for this parameter.
		/// </summary>
		private bool m_isHidden;

		/// <summary>
		/// Stale flag. Change events only set it, and OnUndoRedo reads it to decide whether to
		/// expire the solution.
		/// </summary>
		private bool m_expired;

		/// <summary>
		/// One bit per object kind, from 1 (walls) up to 0x40000 (buildings), giving 19 bits in
		/// all. The menu items and ToggleTypeFilter both use this layout.
		/// </summary>
		private int m_typeFilter;

		private string m_pLayerFilter;

		private string m_pNameFilter;

		private unsafe GhVaPipelineDatabaseReactor* m_pDatabaseReactor;

		private unsafe GhVaPipelineDocManagerReactor* m_pDocManagerReactor;

		private void DisposeManaged()
		{
			_Dispose_unmanaged();
		}

		public override Guid ComponentGuid
		{
			get
			{
				Guid result = new Guid("{5BD6CF69-FB18-411A-B8D6-99D276999518}");
				GC.KeepAlive(this);
				return result;
			}
		}

		public override GH_Exposure Exposure => GH_Exposure.tertiary;

		/// <summary>
		/// Each item is checked when its bit is set in m_typeFilter, so the menu always shows the
		/// current mask.
		/// </summary>
		public override void AppendAdditionalMenuItems(ToolStripDropDown pMenu)
		{
			Menu_AppendSeparator(pMenu);
			Menu_AppendItem(pMenu, "Walls", OnClickWalls, null, enabled: true, (m_typeFilter & 1) != 0);
			Menu_AppendItem(pMenu, "Curtain Walls", OnClickCurtainWalls, null, enabled: true, (m_typeFilter & 2) != 0);
			Menu_AppendItem(pMenu, "Beams", OnClickBeams, null, enabled: true, (m_typeFilter & 4) != 0);
			Menu_AppendItem(pMenu, "Columns", OnClickColumns, null, enabled: true, (m_typeFilter & 8) != 0);
			Menu_AppendItem(pMenu, "Doors", OnClickDoors, null, enabled: true, (m_typeFilter & 0x10) != 0);
			Menu_AppendItem(pMenu, "Windows", OnClickWindows, null, enabled: true, (m_typeFilter & 0x20) != 0);
			Menu_AppendItem(pMenu, "Stairs", OnClickStairs, null, enabled: true, (m_typeFilter & 0x40) != 0);
			Menu_AppendItem(pMenu, "Railings", OnClickRailings, null, enabled: true, (m_typeFilter & 0x80) != 0);
			Menu_AppendItem(pMenu, "Slabs", OnClickSlabs, null, enabled: true, (m_typeFilter & 0x100) != 0);
			Menu_AppendItem(pMenu, "Roofs", OnClickRoofs, null, enabled: true, (m_typeFilter & 0x200) != 0);
			Menu_AppendItem(pMenu, "Elements", OnClickElements, null, enabled: true, (m_typeFilter & 0x400) != 0);
			Menu_AppendItem(pMenu, "Furnitures", OnClickFurnitures, null, enabled: true, (m_typeFilter & 0x800) != 0);
			Menu_AppendItem(pMenu, "Annotations", OnClickAnnotations, null, enabled: true, (m_typeFilter & 0x1000) != 0);
			Menu_AppendItem(pMenu, "Spaces", OnClickSpaces, null, enabled: true, (m_typeFilter & 0x2000) != 0);
			Menu_AppendItem(pMenu, "Sections", OnClickSections, null, enabled: true, (m_typeFilter & 0x4000) != 0);
			Menu_AppendItem(pMenu, "Section Views", OnClickSectionViews, null, enabled: true, (m_typeFilter & 0x8000) != 0);
			Menu_AppendItem(pMenu, "Plan Views", OnClickPlanViews, null, enabled: true, (m_typeFilter & 0x10000) != 0);
			Menu_AppendSeparator(pMenu);
			Menu_AppendItem(pMenu, "Block Instance", OnClickBlockInstance, null, enabled: true, (m_typeFilter & 0x20000) != 0);
			Menu_AppendSeparator(pMenu);
			Menu_AppendItem(pMenu, "Buildings", OnClickBuildings, null, enabled: true, (m_typeFilter & 0x40000) != 0);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public override bool Write(GH_IWriter pWriter)
		{
			// When the base class fails to write, the filters are skipped and false is returned.
			if (!base.Write(pWriter))
			{
				return false;
			}
			pWriter.SetInt32("TypeFilter", m_typeFilter);
			pWriter.SetString("LayerFilter", m_pLayerFilter);
			pWriter.SetString("NameFilter", m_pNameFilter);
			GC.KeepAlive(this);
			return true;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public override bool Read(GH_IReader pReader)
		{
			if (!base.Read(pReader))
			{
				return false;
			}
			// Replaces the filters with the stored values after the base state has been read.
			m_typeFilter = pReader.GetInt32("TypeFilter");
			m_pLayerFilter = pReader.GetString("LayerFilter");
			m_pNameFilter = pReader.GetString("NameFilter");
			GC.KeepAlive(this);
			return true;
		}

		public override void CreateAttributes()
		{
			m_attributes = new GhVaPipelineAttributes(this);
		}

		/// <summary>
		/// Clears the given bits only when every one of them is already set, and otherwise sets
		/// them all. For example, with a mask of 5 (walls and beams), toggling 4 gives 5 &amp; ~4 =
		/// 1, and toggling 2 gives 5 | 2 = 7.
		/// </summary>
		public void ToggleTypeFilter(int filter)
		{
			int num = m_typeFilter;
			if ((num & filter) == filter)
			{
				m_typeFilter = ~filter & num;
			}
			else
			{
				m_typeFilter = num | filter;
			}
			// The flag is set before ExpireSolution so the change counts as stale even if the
			// recompute is skipped.
			m_expired = true;
			ExpireSolution(recompute: true);
		}

		public string LayerFilter
		{
			get
			{
				return m_pLayerFilter;
			}
			// The setter does not expire the solution, so a caller that needs fresh output must
			// trigger one.
			set
			{
				m_pLayerFilter = value;
			}
		}

		public string NameFilter
		{
			get
			{
				return m_pNameFilter;
			}
			set
			{
				m_pNameFilter = value;
			}
		}

		public int TypeFilter => m_typeFilter;

		public virtual bool Hidden
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return m_isHidden;
			}
			[param: MarshalAs(UnmanagedType.I1)]
			set
			{
				m_isHidden = value;
			}
		}

		/// <summary>
		/// Always true, so Grasshopper always offers preview for this parameter.
		/// </summary>
		public virtual bool IsPreviewCapable
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return true;
			}
		}

		public virtual void DrawViewportWires(IGH_PreviewArgs args)
		{
			Preview_DrawWires(args);
		}

		public virtual void DrawViewportMeshes(IGH_PreviewArgs args)
		{
			Preview_DrawMeshes(args);
		}

		public virtual BoundingBox ClippingBox => Preview_ComputeClippingBox();

		protected override Bitmap Icon
		{
			get
			{
				Bitmap result = Module1.GetResourceBitmap("GhVaPipeline");
				GC.KeepAlive(this);
				return result;
			}
		}

		private void OnClickWalls(object sender, EventArgs e)
		{
			ToggleTypeFilter(1);
		}

		private void OnClickCurtainWalls(object sender, EventArgs e)
		{
			ToggleTypeFilter(2);
		}

		private void OnClickBeams(object sender, EventArgs e)
		{
			ToggleTypeFilter(4);
		}

		private void OnClickColumns(object sender, EventArgs e)
		{
			ToggleTypeFilter(8);
		}

		private void OnClickDoors(object sender, EventArgs e)
		{
			ToggleTypeFilter(16);
		}

		private void OnClickWindows(object sender, EventArgs e)
		{
			ToggleTypeFilter(32);
		}

		private void OnClickStairs(object sender, EventArgs e)
		{
			ToggleTypeFilter(64);
		}

		private void OnClickRailings(object sender, EventArgs e)
		{
			ToggleTypeFilter(128);
		}

		private void OnClickSlabs(object sender, EventArgs e)
		{
			ToggleTypeFilter(256);
		}

		private void OnClickRoofs(object sender, EventArgs e)
		{
			ToggleTypeFilter(512);
		}

		private void OnClickElements(object sender, EventArgs e)
		{
			ToggleTypeFilter(1024);
		}

		private void OnClickFurnitures(object sender, EventArgs e)
		{
			ToggleTypeFilter(2048);
		}

		private void OnClickAnnotations(object sender, EventArgs e)
		{
			ToggleTypeFilter(4096);
		}

		private void OnClickSpaces(object sender, EventArgs e)
		{
			ToggleTypeFilter(8192);
		}

		private void OnClickSections(object sender, EventArgs e)
		{
			ToggleTypeFilter(16384);
		}

		private void OnClickSectionViews(object sender, EventArgs e)
		{
			ToggleTypeFilter(32768);
		}

		private void OnClickPlanViews(object sender, EventArgs e)
		{
			ToggleTypeFilter(65536);
		}

		private void OnClickBlockInstance(object sender, EventArgs e)
		{
			ToggleTypeFilter(131072);
		}

		private void OnClickBuildings(object sender, EventArgs e)
		{
			ToggleTypeFilter(262144);
		}

		/// <summary>
		/// Opening a document as a reference or merging it does nothing here. Only a normal open
		/// recomputes.
		/// </summary>
		private void OnEndOpenDocument(object sender, DocumentOpenEventArgs e)
		{
			if (e.Reference)
			{
				GC.KeepAlive(this);
			}
			else if (e.Merge)
			{
				GC.KeepAlive(this);
			}
			else
			{
				ExpireSolution(recompute: true);
			}
		}

		private void OnUndoRedo(object sender, UndoRedoEventArgs e)
		{
			// Recomputes only when an undo record or a redo has finished, so several object events
			// within one command give a single recompute.
			if (e.IsEndRecording || e.IsEndRedo)
			{
				if (m_expired)
				{
					GH_Document document = OnPingDocument();
					if (document != null)
					{
						// Calling ExpireSolution while the document is solving is skipped, and the
						// flag stays set.
						if (document.SolutionState == GH_ProcessStep.Process)
						{
							GC.KeepAlive(this);
						}
						else
						{
							ExpireSolution(recompute: true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Checking m_expired first skips the relevance test once the flag is already set.
		/// </summary>
		private void OnObjectAdded(object sender, RhinoObjectEventArgs e)
		{
			if (!m_expired && IsRelevantObject(e.TheObject))
			{
				m_expired = true;
			}
		}

		private void OnObjectDeleted(object sender, RhinoObjectEventArgs e)
		{
			if (!m_expired && IsRelevantObject(e.TheObject))
			{
				m_expired = true;
			}
		}

		private void OnObjectUnDeleted(object sender, RhinoObjectEventArgs e)
		{
			if (!m_expired && IsRelevantObject(e.TheObject))
			{
				m_expired = true;
			}
		}

		private void OnObjectAttributesChanged(object sender, RhinoModifyObjectAttributesEventArgs e)
		{
			if (!m_expired)
			{
				// The changed object is looked up in the active document by the id in the new
				// attributes. When there is no document or the object is not found, nothing
				// changes.
				RhinoDoc activeDoc = RhinoDoc.ActiveDoc;
				if (activeDoc == null)
				{
					GC.KeepAlive(this);
					return;
				}
				RhinoObject rhinoObject = activeDoc.Objects.Find(e.NewAttributes.ObjectId);
				if (rhinoObject != null)
				{
					if (IsRelevantObject(rhinoObject))
					{
						m_expired = true;
					}
				}
				else
				{
					GC.KeepAlive(this);
				}
			}
		}

		private void OnLayerChanged(object sender, LayerTableEventArgs e)
		{
			// Only a layer modification that changes whether the name matches the Like-style
			// LayerFilter counts. For example, with filter "Wall*", renaming "Walls" to "Slab"
			// turns the match from true to false and sets the flag. A rename from "Walls" to
			// "Walls2" does not.
			if (!m_expired && e.EventType == LayerTableEventType.Modified && LikeOperator.LikeString(e.OldState.Name, LayerFilter, CompareMethod.Binary) != LikeOperator.LikeString(e.NewState.Name, LayerFilter, CompareMethod.Binary))
			{
				m_expired = true;
			}
		}

		public override bool Locked
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return base.Locked;
			}
			[param: MarshalAs(UnmanagedType.I1)]
			set
			{
				// Handlers change only when the lock state actually flips, so they are never
				// subscribed twice. Locking detaches them before the base state changes.
				if (base.Locked != value)
				{
					if (value)
					{
						RemoveHandlers();
					}
					else
					{
						AddHandlers();
					}
					base.Locked = value;
				}
			}
		}

		/// <summary>
		/// Locked or unlocked, the event subscriptions are brought in line with the lock state once
		/// the parameter joins a document.
		/// </summary>
		public override void AddedToDocument(GH_Document pDocument)
		{
			base.AddedToDocument(pDocument);
			if (Locked)
			{
				RemoveHandlers();
			}
			else
			{
				AddHandlers();
			}
		}

		public override void RemovedFromDocument(GH_Document pDocument)
		{
			// Handlers are detached before base removal, so no Rhino event reaches a parameter
			// that has left its document.
			RemoveHandlers();
			base.RemovedFromDocument(pDocument);
		}

		public override void DocumentContextChanged(GH_Document pDocument, GH_DocumentContext context)
		{
			// Load, open and unlock reattach handlers unless the parameter is locked. Unload,
			// close and lock always detach them. Any other context leaves the subscriptions
			// unchanged.
			switch (context)
			{
			case GH_DocumentContext.Loaded:
			case GH_DocumentContext.Open:
			case GH_DocumentContext.Unlock:
				if (Locked)
				{
					RemoveHandlers();
				}
				else
				{
					AddHandlers();
				}
				break;
			case GH_DocumentContext.Unloaded:
			case GH_DocumentContext.Close:
			case GH_DocumentContext.Lock:
				RemoveHandlers();
				break;
			}
		}

		/// <summary>
		/// Entry point for updates keyed by a TbDbObjectId. It follows the same check-then-flag
		/// rule as the Rhino object events.
		/// </summary>
		public void UpdatedObject(TbDbObjectId id)
		{
			if (!m_expired && IsRelevantObject(id))
			{
				m_expired = true;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
		{
			// Both branches end in _Dispose_unmanaged. The managed path reaches it through
			// DisposeManaged.
			if (disposing)
			{
				DisposeManaged();
			}
			else
			{
				_Dispose_unmanaged();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Finalization is suppressed after an explicit dispose, so the cleanup is not run a
			// second time by the finalizer.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
