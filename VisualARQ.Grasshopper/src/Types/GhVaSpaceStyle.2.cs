/*
 * GhVaStyle subclass for space styles. Its overrides give the name "Space Style", create
 * GhVaSpaceStyle objects from ids, and resolve the space style table through
 * vadbGetSpaceStyleTableId.
 */
using Quavevia;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Types
{
	public class GhVaSpaceStyle : GhVaStyle
	{
		public GhVaSpaceStyle(TbDbObjectId objectId)
			: base(objectId)
		{
		}

		public GhVaSpaceStyle(TbDbHandle h, string name)
			: base(h, name)
		{
		}

		public GhVaSpaceStyle()
		{
		}

		public override string TypeName => "Space Style";

		public override bool CastFrom(object pObject)
		{
			return base.CastFrom(pObject);
		}

		public override GhVaStyle Instantiate(TbDbObjectId id)
		{
			return new GhVaSpaceStyle(id);
		}

		protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* result, TbDbDatabase* pDatabase)
		{
			Module1.dgd(result);
			Module1.vadbGetSpaceStyleTableId(result, pDatabase);
			return result;
		}
	}
}
