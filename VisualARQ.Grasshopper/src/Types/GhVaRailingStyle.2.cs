/*
 * GhVaStyle subclass for railing styles. Its constructors pass straight to the base. Its overrides
 * supply the display name, create new instances of this same type from an object id, and locate
 * the railing style table in a given database.
 */
using Grasshopper.Kernel;
using Rhino.Input.Custom;
using Quavevia;
using VisualARQ.Architecture;
using VisualARQ.Architecture.Grasshopper;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Params;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Types
{
	public class GhVaRailingStyle : GhVaStyle
	{
		public GhVaRailingStyle(TbDbObjectId objectId)
			: base(objectId)
		{
		}

		public GhVaRailingStyle(TbDbHandle h, string name)
			: base(h, name)
		{
		}

		public GhVaRailingStyle()
		{
		}

		public override string TypeName => "Railing Style";

		public override bool CastFrom(object pObject)
		{
			return base.CastFrom(pObject);
		}

		public override GhVaStyle Instantiate(TbDbObjectId id)
		{
			return new GhVaRailingStyle(id);
		}

		protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* result, TbDbDatabase* pDatabase)
		{
			// result goes through Module1.dgd before vadbGetRailingStyleTableId receives it with
			// pDatabase, and the same pointer is returned to the caller.
			Module1.dgd(result);
			Module1.vadbGetRailingStyleTableId(result, pDatabase);
			return result;
		}
	}
}
