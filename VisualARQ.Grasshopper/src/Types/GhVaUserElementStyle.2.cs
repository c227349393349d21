/*
 * GhVaStyle subclass for user element styles. It has base constructors, overrides that create
 * GhVaUserElementStyle objects from ids, and a table lookup through vadbGetUserElementStyleTableId
 * that passes an extra true argument, like the stair style.
 */
using Grasshopper.Kernel;
using Rhino.Input.Custom;
using Quavevia;
using VisualARQ.Architecture;
using VisualARQ.Architecture.Grasshopper;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Params;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Types
{
	public class GhVaUserElementStyle : GhVaStyle
	{
		public GhVaUserElementStyle(TbDbObjectId objectId)
			: base(objectId)
		{
		}

		public GhVaUserElementStyle(TbDbHandle h, string name)
			: base(h, name)
		{
		}

		public GhVaUserElementStyle()
		{
		}

		/// <summary>
		/// The displayed type name is "Element Style", without the word "User" that the class name
		/// carries.
		/// </summary>
		public override string TypeName => "Element Style";

		public override bool CastFrom(object pObject)
		{
			return base.CastFrom(pObject);
		}

		public override GhVaStyle Instantiate(TbDbObjectId id)
		{
			return new GhVaUserElementStyle(id);
		}

		protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* result, TbDbDatabase* pDatabase)
		{
			Module1.dgd(result);
			Module1.vadbGetUserElementStyleTableId(result, pDatabase, true);
			return result;
		}
	}
}
