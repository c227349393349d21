/*
 * GhVaStyle subclass for stair styles that matches the other style types, except that its table
 * lookup passes one extra argument.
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
	public class GhVaStairStyle : GhVaStyle
	{
		public GhVaStairStyle(TbDbObjectId objectId)
			: base(objectId)
		{
		}

		public GhVaStairStyle(TbDbHandle h, string name)
			: base(h, name)
		{
		}

		public GhVaStairStyle()
		{
		}

		public override string TypeName => "Stair Style";

		public override bool CastFrom(object pObject)
		{
			return base.CastFrom(pObject);
		}

		public override GhVaStyle Instantiate(TbDbObjectId id)
		{
			return new GhVaStairStyle(id);
		}

		protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* result, TbDbDatabase* pDatabase)
		{
			Module1.dgd(result);
			// Unlike the railing, roof and space lookups, this call takes a third argument, passed
			// as true, as the element style lookup also does. Keep it when copying this pattern.
			Module1.vadbGetStairStyleTableId(result, pDatabase, true);
			return result;
		}
	}
}
