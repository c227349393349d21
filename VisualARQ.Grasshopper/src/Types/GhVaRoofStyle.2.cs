/*
 * GhVaStyle subclass for roof styles, shaped like the other style types. It has base constructors,
 * a "Roof Style" type name, and overrides that build a GhVaRoofStyle from an id and look up the
 * roof style table.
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
	public class GhVaRoofStyle : GhVaStyle
	{
		public GhVaRoofStyle(TbDbObjectId objectId)
			: base(objectId)
		{
		}

		public GhVaRoofStyle(TbDbHandle h, string name)
			: base(h, name)
		{
		}

		public GhVaRoofStyle()
		{
		}

		public override string TypeName => "Roof Style";

		public override bool CastFrom(object pObject)
		{
			return base.CastFrom(pObject);
		}

		/// <summary>
		/// Instantiate returns a GhVaRoofStyle, so a style created through a GhVaStyle reference
		/// keeps the roof type and its table lookup.
		/// </summary>
		public override GhVaStyle Instantiate(TbDbObjectId id)
		{
			return new GhVaRoofStyle(id);
		}

		protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* result, TbDbDatabase* pDatabase)
		{
			Module1.dgd(result);
			Module1.vadbGetRoofStyleTableId(result, pDatabase);
			return result;
		}
	}
}
