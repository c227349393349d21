/*
 * Grasshopper component that splits an opening frame into its parts. It takes one
 * GhVaOpeningFrameParam input and declares three item outputs: a text Name, then numeric Width and
 * Depth.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningFrameDecompose : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{4E0E7095-68B7-4123-8CF4-0FA05A51D7E4}");

		public GhVaOpeningFrameDecompose()
			: base("Deconstruct Opening Frame", "DeOpeningFrame", "Deconstruct opening frame into its constituent parts.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaOpeningFrameParam param = new GhVaOpeningFrameParam();
			pManager.AddParameter(param, "Frame", "F", "Input opening frame", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// Outputs are set by index, so Name, Width and Depth hold indices 0, 1 and 2.
			// Reordering these lines changes which value lands on which output.
			pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
			pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
			pManager.AddNumberParameter("Depth", "D", "Frame depth", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningFrameDecompose");
	}
}
