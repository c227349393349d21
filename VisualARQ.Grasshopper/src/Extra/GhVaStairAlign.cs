/*
 * Supplies a Grasshopper value list of stair alignments, Left, Center and Right, whose entries
 * output 0, 1 and 2; the constructor fixes its toolbar placement and items, and the overrides give
 * its identity, section and icon.
 */
using System;
using System.Drawing; // Added for Icon
using System.Runtime.InteropServices;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;


namespace VisualARQ.Grasshopper.Extra
{
	public class GhVaStairAlign : GH_ValueList
	{
		public GhVaStairAlign()
		{
			this.Category = "Params";
			this.SubCategory = "Architectural inputs";
			this.Name = "Stair Alignment";
			this.Description = "Provides a list of stair alignment values.";

			this.Values.Clear();
			this.Values.Add(new GH_ValueListItem("Left", "0"));
			this.Values.Add(new GH_ValueListItem("Center", "1"));
			this.Values.Add(new GH_ValueListItem("Right", "2"));
		}

		public override Guid ComponentGuid
		{
			get	{ return new Guid("{6F6263B7-0D28-4297-BD9E-86EC19C591A5}"); }
		}

		public override GH_Exposure Exposure
		{
			// Quinary places it in the fifth toolbar section, beside the roof and slab lists.
			get { return GH_Exposure.quinary; }
		}

		protected override Bitmap Icon
		{
			get	{ return Module1.GetResourceBitmap("GhVaStairAlign");	}
		}

	}
}
