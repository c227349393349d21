/*
 * Supports VisualARQ objects in Grasshopper with data types, parameters, dropdown lists and small
 * helpers for messages, ranges and level ordering. GhVaSpatial keeps a reference name for levels
 * and buildings, stored under "RefName" after the base object's data. The building and level
 * parameters use that name once volatile data is collected. When no sources are wired, they try to
 * load referenced objects from the active Rhino document. Any item that fails to load is replaced
 * by null and reported in a warning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.DocObjects;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Util
{
	/// <summary>
	/// Enumerable over count consecutive integers starting at from; each GetEnumerator call returns
	/// a new Enumerator, so separate foreach loops do not share a position.
	/// </summary>
	internal class Range : IEnumerable<int>, IEnumerable
	{
		public class Enumerator : IEnumerator<int>, IEnumerator, IDisposable
		{
			private Range mRange;

			private int mPosition;

			public Enumerator(Range range)
			{
				mRange = range;
				// Starts one before mFrom because MoveNext increments before Current is first
				// read; Reset restores the same starting point.
				mPosition = range.mFrom - 1;
			}

			private void ReleaseResources()
			{
			}

			/// <summary>
			/// Before the first MoveNext this reads mFrom - 1; after MoveNext returns false it
			/// keeps the last yielded value.
			/// </summary>
			public virtual int Current => mPosition;

			object IEnumerator.Current => Current;

			public virtual bool MoveNext()
			{
				// With count 0 the bound is mFrom - 1, equal to the starting position, so the
				// first MoveNext returns false and nothing is yielded; a negative count is empty
				// the same way.
				int num = mPosition;
				bool result;
				// Iteration stops once the position reaches mFrom + mCount - 1, so Range(0, 3)
				// yields 0, 1, 2 and Range(2, 3) yields 2, 3, 4.
				if (num >= mRange.mFrom + mRange.mCount - 1)
				{
					result = false;
				}
				else
				{
					mPosition = num + 1;
					result = true;
				}
				return result;
			}

			public virtual void Reset()
			{
				mPosition = mRange.mFrom - 1;
			}

			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					ReleaseResources();
				}
			}

			/// <summary>
			/// The enumerator holds no unmanaged state, so disposing only runs the empty
			/// ReleaseResources and suppresses finalization.
			/// </summary>
			public void Dispose()
			{
				Dispose(disposing: true);
				GC.SuppressFinalize(this);
				GC.KeepAlive(this);
			}
		}

		private int mFrom;

		private int mCount;

		public Range(int from, int count)
		{
			mFrom = from;
			mCount = count;
		}

		public virtual IEnumerator<int> GetEnumerator()
		{
			return new Enumerator(this);
		}

		public virtual IEnumerator EnumerableGetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Non-generic enumeration goes through the virtual EnumerableGetEnumerator, so a subclass
		/// override there changes both enumeration paths.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator() => EnumerableGetEnumerator();
	}
}
namespace VisualARQ.Grasshopper.Types
{
	public partial class VA_Profile : TB_NamedObject, IGH_BakeAwareData
	{
		public enum Family
		{
			Neutral,
			Structural,
			Openings
		}

		/// <summary>
		/// Prefixes the type name with "VisualARQ ", so a TypeName of "Profile" would read
		/// "VisualARQ Profile".
		/// </summary>
		public override string TypeDescription
		{
			get
			{
				string typeName = TypeName;
				string result = "VisualARQ" + " " + typeName;
				GC.KeepAlive(this);
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool LoadObject(RhinoDoc pDoc)
		{
			return false;
		}

		/// <summary>
		/// Creates no Rhino object: it returns false with Guid.Empty, which tells a bake caller not
		/// to record an id.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool BakeGeometry(RhinoDoc pDocument, ObjectAttributes pAttributes, out Guid guid)
		{
			guid = Guid.Empty;
			return false;
		}

		public VA_Profile(TbDbObjectId id)
			: base(id)
		{
		}

		public VA_Profile()
		{
		}
	}
}
namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Holds a message text and its kind, where type 1 is a warning and 0 an error;
	/// default(EMessage) has type 0 and null text, so an unfilled value counts as an error.
	/// </summary>
	public struct EMessage
	{
		private string text;

		private int type;

		/// <summary>
		/// Appends to the caller's list, which must not be null.
		/// </summary>
		public static void AddWarning(List<EMessage> list, string msg)
		{
			EMessage item = default(EMessage);
			item.text = msg;
			item.type = 1;
			list.Add(item);
		}

		public static void AddError(List<EMessage> list, string msg)
		{
			EMessage item = default(EMessage);
			item.text = msg;
			item.type = 0;
			list.Add(item);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsWarning()
		{
			return type == 1;
		}

		public string Text()
		{
			return text;
		}
	}
}
namespace VisualARQ.Grasshopper.Parameters
{
	public class VA_ProfileParam : TB_PersistentParam<VA_Profile>
	{
		public override Guid ComponentGuid
		{
			get
			{
				Guid result = new Guid("{8B747FFE-8D6D-4B26-BA83-7BC1686F0043}");
				GC.KeepAlive(this);
				return result;
			}
		}

		public override GH_Exposure Exposure => GH_Exposure.tertiary;

		protected override Bitmap Icon
		{
			get
			{
				Bitmap icon = Module1.GetResourceBitmap("GhVaProfileParam");
				GC.KeepAlive(this);
				return icon;
			}
		}

		/// <summary>
		/// Both prompts accept without changing the value, so no interactive picking of profiles
		/// happens here.
		/// </summary>
		protected override GH_GetterResult Prompt_Singular(ref VA_Profile pValue)
		{
			return GH_GetterResult.accept;
		}

		protected override GH_GetterResult Prompt_Plural(ref List<VA_Profile> pValues)
		{
			return GH_GetterResult.accept;
		}
	}
}
namespace VisualARQ.Grasshopper.Extra
{
	/// <summary>
	/// The item values "0" to "3" follow the declaration order of HostType, so reordering either
	/// the enum or the items breaks the mapping from dropdown choice to host type.
	/// </summary>
	public class GhVaOpeningHostType : GH_ValueList
	{
		public enum HostType
		{
			Wall,
			CurtainWall,
			Roof,
			Slab
		}

		public override Guid ComponentGuid
		{
			get
			{
				Guid result = new Guid("{F7DEFF88-CFA7-494A-BB32-DACB7634300F}");
				GC.KeepAlive(this);
				return result;
			}
		}

		public override GH_Exposure Exposure => GH_Exposure.tertiary;

		protected override Bitmap Icon
		{
			get
			{
				Bitmap icon = Module1.GetResourceBitmap("GhVaOpeningHostType");
				GC.KeepAlive(this);
				return icon;
			}
		}

		public GhVaOpeningHostType()
		{
			base.Category = "Params";
			base.SubCategory = "Architectural inputs";
			base.Name = "Opening Host Type";
			base.Description = "Sets allowed host entity types";
			base.ListMode = GH_ValueListMode.DropDown;
			List<GH_ValueListItem> values = base.Values;
			values.Clear();
			values.Add(new GH_ValueListItem("Wall", "0"));
			values.Add(new GH_ValueListItem("Curtain Wall", "1"));
			values.Add(new GH_ValueListItem("Roof", "2"));
			values.Add(new GH_ValueListItem("Slab", "3"));
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// No ListMode is set, so the list keeps GH_ValueList's default display; Floor maps to "0" and
	/// Ceiling (Reflected) to "1".
	/// </summary>
	public class GhVaPlanViewPlanType : GH_ValueList
	{
		public override Guid ComponentGuid
		{
			get
			{
				Guid result = new Guid("{F2E78A75-E607-4FF6-B375-4842A2C8EE39}");
				GC.KeepAlive(this);
				return result;
			}
		}

		public override GH_Exposure Exposure => GH_Exposure.primary;

		protected override Bitmap Icon
		{
			get
			{
				Bitmap icon = Module1.GetResourceBitmap("GhVaPlanViewPlanType");
				GC.KeepAlive(this);
				return icon;
			}
		}

		public GhVaPlanViewPlanType()
		{
			base.Category = "Params";
			base.SubCategory = "Architectural inputs";
			base.Name = "Plan Type";
			base.Description = "Type of plan for the plan view.";
			List<GH_ValueListItem> values = base.Values;
			values.Clear();
			values.Add(new GH_ValueListItem("Floor", "0"));
			values.Add(new GH_ValueListItem("Ceiling (Reflected)", "1"));
			GC.KeepAlive(this);
		}
	}
}
namespace VisualARQ.Grasshopper.Types
{
	public abstract partial class GhVaSpatial : TB_Object
	{
		/// <summary>
		/// Null after construction; Read fills it from "RefName" and the parameters quote it in
		/// failed-load warnings.
		/// </summary>
		private string mpReferenceName;

		public GhVaSpatial(Guid id)
			: base(id)
		{
			// The flag is set only when the body finishes, so the base is disposed only if
			// initialization throws before that point.
			bool flag = false;
			try
			{
				mpReferenceName = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public GhVaSpatial(TbDbObjectId id)
			: base(id)
		{
			bool flag = false;
			try
			{
				mpReferenceName = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public GhVaSpatial()
		{
			bool flag = false;
			try
			{
				mpReferenceName = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		private void ReleaseResources()
		{
		}

		public override string ToString()
		{
			return name();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Write(GH_IWriter pWriter)
		{
			if (!base.Write(pWriter))
			{
				return false;
			}
			pWriter.SetString("RefName", mpReferenceName);
			GC.KeepAlive(this);
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Read(GH_IReader pReader)
		{
			if (!base.Read(pReader))
			{
				return false;
			}
			mpReferenceName = pReader.GetString("RefName");
			GC.KeepAlive(this);
			return true;
		}

		public string referenceName()
		{
			return mpReferenceName;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
	public partial class GhVaLevel : GhVaSpatial
	{
		public override string TypeName => "Level";

		public GhVaLevel(TbDbHandle h, string pReferenceName)
			: base(h, pReferenceName)
		{
		}

		public GhVaLevel(TbDbObjectId id)
			: base(id)
		{
		}

		public GhVaLevel()
		{
		}
	}
	public partial class GhVaBuilding : GhVaSpatial, IGH_BakeAwareData
	{
		public override string TypeName => "Building";

		public GhVaBuilding(TbDbHandle h, string pReferenceName)
			: base(h, pReferenceName)
		{
		}

		public GhVaBuilding(Guid id)
			: base(id)
		{
		}

		public GhVaBuilding(TbDbObjectId id)
			: base(id)
		{
		}

		public GhVaBuilding()
		{
		}
	}
}
namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaBuildingParam : TB_PersistentParam<GhVaBuilding>, IGH_BakeAwareObject
	{
		public override Guid ComponentGuid
		{
			get
			{
				Guid result = new Guid("{1ECA4E3D-3B1E-49D5-9852-26FC9994A6D7}");
				GC.KeepAlive(this);
				return result;
			}
		}

		public override GH_Exposure Exposure => GH_Exposure.secondary;

		protected override Bitmap Icon
		{
			get
			{
				Bitmap icon = Module1.GetResourceBitmap("GhVaBuildingParam");
				GC.KeepAlive(this);
				return icon;
			}
		}

		protected override void OnVolatileDataCollected()
		{
			// Wired inputs are passed through untouched; loading is attempted only for data held
			// by the parameter itself.
			if (SourceCount != 0)
			{
				GC.KeepAlive(this);
				return;
			}
			foreach (List<GhVaBuilding> branch in m_data.Branches)
			{
				for (int i = 0; i < branch.Count; i++)
				{
					GhVaBuilding building = branch[i];
					if (building == null)
					{
						continue;
					}
					// Short-circuit order means LoadObject is called only for referenced objects
					// not yet loaded. A reference name B1 produces "<TypeName> 'B1' failed to
					// load", using the parameter's TypeName.
					if (building.IsReferencedObject && !building.IsObjectLoaded && !building.LoadObject(RhinoDoc.ActiveDoc))
					{
						string refName = building.referenceName();
						string typeName = TypeName;
						string text = $"{typeName} '{refName}' failed to load";
						AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, text);
						// The failed item is replaced by null in place rather than removed, so
						// later items keep their indices within the branch.
						branch[i] = null;
					}
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reports false regardless of the stored data, so the bake support below is not offered
		/// through this flag.
		/// </summary>
		public virtual bool IsBakeCapable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public virtual void BakeGeometry(RhinoDoc pDoc, ObjectAttributes pObjectAttribs, List<Guid> pObjectIds)
		{
			// The two-argument overload passes null to reach this path, which then uses the
			// document's default attributes.
			if (pObjectAttribs == null)
			{
				pObjectAttribs = pDoc.CreateDefaultAttributes();
			}
			// Enumerating m_data visits items across all branches; nulls are skipped and only
			// successful bakes add an id, so pObjectIds must be non-null.
			foreach (IGH_BakeAwareData bakeAware in m_data)
			{
				if (bakeAware == null)
				{
					continue;
				}
				Guid guid = default(Guid);
				if (bakeAware.BakeGeometry(pDoc, pObjectAttribs, out guid))
				{
					pObjectIds.Add(guid);
				}
			}
			GC.KeepAlive(this);
		}

		public virtual void BakeGeometry(RhinoDoc pDoc, List<Guid> pObjectIds)
		{
			BakeGeometry(pDoc, null, pObjectIds);
		}
	}
	public class GhVaLevelParam : TB_PersistentParam<GhVaLevel>
	{
		public override Guid ComponentGuid
		{
			get
			{
				Guid result = new Guid("{95991B42-F12F-417D-AA5A-A31BBEB54EBA}");
				GC.KeepAlive(this);
				return result;
			}
		}

		public override GH_Exposure Exposure => GH_Exposure.secondary;

		protected override Bitmap Icon
		{
			get
			{
				Bitmap icon = Module1.GetResourceBitmap("GhVaLevelParam");
				GC.KeepAlive(this);
				return icon;
			}
		}

		/// <summary>
		/// Same load-on-collect pass as the building parameter: it runs only with no sources and
		/// nulls levels that fail to load, with a warning naming their reference.
		/// </summary>
		protected override void OnVolatileDataCollected()
		{
			if (SourceCount != 0)
			{
				GC.KeepAlive(this);
				return;
			}
			foreach (List<GhVaLevel> branch in m_data.Branches)
			{
				for (int i = 0; i < branch.Count; i++)
				{
					GhVaLevel level = branch[i];
					if (level == null)
					{
						continue;
					}
					if (level.IsReferencedObject && !level.IsObjectLoaded && !level.LoadObject(RhinoDoc.ActiveDoc))
					{
						string refName = level.referenceName();
						string typeName = TypeName;
						string text = $"{typeName} '{refName}' failed to load";
						AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, text);
						branch[i] = null;
					}
				}
			}
			GC.KeepAlive(this);
		}
	}
}
namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Orders levels by ascending elevation: comparing 3.0 with 0.0 returns 1, so the higher level
	/// sorts later. It never returns 0, and a null level throws when elevation() is called on it.
	/// </summary>
	public class LevelComparer : IComparer<GhVaLevel>
	{
		public int Compare(GhVaLevel l1, GhVaLevel l2)
		{
			if (l1.elevation() >= l2.elevation())
			{
				return 1;
			}
			return -1;
		}
	}
}
