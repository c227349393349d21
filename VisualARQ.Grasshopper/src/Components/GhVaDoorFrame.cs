/*
 * Provides a door frame create component that registers a single door frame output. It also
 * provides a deconstruct component that reads one door frame and outputs its name, width and
 * depth.
 */
using System;
using System.Linq;

using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaDoorFrameCreate : VA_Component
	{
		public GhVaDoorFrameCreate() : base("Door Frame", "DoorFrame", "Create a door frame from atomic inputs.", "VisualARQ", "05.Door") { }

		public override Guid ComponentGuid => new Guid("{3FB5AB05-76C3-4980-95BA-91EEB091D3A4}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// GhVaDoorFrameParam is both the create output and the deconstruct input, so one can
			// feed the other directly.
			var frame = new Parameters.GhVaDoorFrameParam();
			pManager.AddParameter(frame, "Frame", "F", "Resulting door frame", GH_ParamAccess.item);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaDoorFrame;
	}

	public class GhVaDoorFrameDecompose : VA_Component
	{
		public GhVaDoorFrameDecompose() : base("Deconstruct Door Frame", "DeDoorFrame", "Deconstruct a door frame into its constituent parts.", "VisualARQ", "05.Door") { }

		public override Guid ComponentGuid => new Guid("{9AB5FF39-EB76-4E5A-BAC4-C0C48BE5A0FC}");

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			var frame = new Parameters.GhVaDoorFrameParam();
			pManager.AddParameter(frame, "Frame", "F", "Input door frame", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
			pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
			// A depth of -1 is a flag that means the depth adjusts to the wall, not a measured
			// length, so check for it before treating the value as a dimension.
			pManager.AddNumberParameter("Depth", "D", "Frame depth\n-1=Depth Adjust to Wall", GH_ParamAccess.item);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaDoorFrameDecompose;
	}
}
