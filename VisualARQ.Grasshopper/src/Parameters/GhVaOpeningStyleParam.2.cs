/*
 * Grasshopper parameter for opening styles, built on GhVaStyleParam with GhVaOpeningStyle as its
 * held type and listed under Params, Architectural styles. The opening style and opening option
 * components use it for their Style inputs and outputs.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Architecture.Grasshopper;
using VisualARQ.Grasshopper.Params;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaOpeningStyleParam : GhVaStyleParam<GhVaOpeningStyle>
	{
		public override Guid ComponentGuid => new Guid("{218BD1BA-654A-43A7-B741-00B6E047D513}");

		public GhVaOpeningStyleParam()
			: base(new GH_InstanceDescription("Opening Style", "OpeningSty", "Represents a opening style.", "Params", "Architectural styles"))
		{
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningStyleParam");
	}
}
