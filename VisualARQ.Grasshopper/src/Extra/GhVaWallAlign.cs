/*
 * Supplies a Grasshopper value list of wall alignments, Left, Center and Right, each outputting
 * its position as text (0, 1 or 2), shown in the primary toolbar section.
 */
using System;
using System.Drawing;                   // Added for Icon
using System.Runtime.InteropServices;


using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;


namespace VisualARQ.Grasshopper.Extra
{
	public class GhVaWallAlign : GH_ValueList
	{
		public GhVaWallAlign()
		{
			this.Category = "Params";
			this.SubCategory = "Architectural inputs";
			this.Name = "Wall Alignment";
			this.Description = "Provides a list of wall alignment values.";

			// Without this clear, any items set by the base constructor would come before these
			// and break the position-to-value order.
			this.Values.Clear();
			this.Values.Add(new GH_ValueListItem("Left", "0"));
			this.Values.Add(new GH_ValueListItem("Center", "1"));
			this.Values.Add(new GH_ValueListItem("Right", "2"));
		}

		public override Guid ComponentGuid
		{
			get	{ return new Guid("{6E10EF48-65C3-4E51-80E4-D6339E788B11}");	}
		}

		public override GH_Exposure Exposure
		{
			get { return GH_Exposure.primary; }
		}

		protected override Bitmap Icon
		{
			get {	return Module1.GetResourceBitmap("GhVaAlignHor");	}
		}

	}
}
