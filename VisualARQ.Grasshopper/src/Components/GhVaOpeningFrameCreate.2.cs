/*
 * Grasshopper component in the 07.Opening subcategory that registers a single item output, Frame,
 * of type GhVaOpeningFrameParam.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningFrameCreate : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{2623075B-3571-4703-A650-B8782483BF17}");

		public GhVaOpeningFrameCreate()
			: base("Opening Frame", "OpeningFrame", "Create opening frame from atomic inputs.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// This frame type matches the input of Deconstruct Opening Frame, so this output can
			// feed that component directly.
			GhVaOpeningFrameParam param = new GhVaOpeningFrameParam();
			pManager.AddParameter(param, "Frame", "F", "Resulting opening frame", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningFrame");
	}
}
