/*
 * Grasshopper parameter holding GhVaOpening values through GhVaProductParamT, listed under Params,
 * Architectural objects. The opening components use it for their Opening input and output.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaOpeningParam : GhVaProductParamT<GhVaOpening>
	{
		public override Guid ComponentGuid => new Guid("{7F73809F-8FD7-49E2-992F-3BA66216A825}");

		public GhVaOpeningParam()
			: base(new GH_InstanceDescription("Opening", "Opening", "Represents a list of openings.", "Params", "Architectural objects"))
		{
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningParam");
	}
}
