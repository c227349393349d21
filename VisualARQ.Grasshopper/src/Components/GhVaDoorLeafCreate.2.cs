/*
 * Registers a door leaf create component whose only declared parameter is a single door leaf
 * output, placed in the door subcategory.
 */
using System;
using System.Linq;

using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaDoorLeafCreate : VA_Component
	{
		public GhVaDoorLeafCreate() : base("Door Leaf", "DoorLeaf", "Create a door leaf from atomic inputs.", "VisualARQ", "05.Door") { }

		public override Guid ComponentGuid => new Guid("{B925D9DA-C33C-47CC-B488-3BA2069A0E1F}");

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			var leaf = new Parameters.GhVaDoorLeafParam();
			pManager.AddParameter(leaf, "Leaf", "L", "Resulting door leaf", GH_ParamAccess.item);
		}

		protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaDoorLeaf;
	}
}
