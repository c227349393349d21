/*
 * Supplies a Grasshopper value list of wall wrapping modes; None outputs 0, Exterior 1 and
 * Interior 2, and the list shares the primary section with the wall alignment list.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using System.Drawing;
using System.Runtime.InteropServices;
using GH_IO.Serialization;

namespace VisualARQ.Grasshopper.Extra
{
	public class GhVaWallWrapping : GH_ValueList
	{
		public GhVaWallWrapping()
		{
			this.Category = "Params";
			this.SubCategory = "Architectural inputs";
			this.Name = "Wall Wrapping";
			this.Description = "Provides a list of wall wrapping values.";

			this.Values.Clear();
			this.Values.Add(new GH_ValueListItem("None", "0"));
			this.Values.Add(new GH_ValueListItem("Exterior", "1"));
			this.Values.Add(new GH_ValueListItem("Interior", "2"));
		}

		public override Guid ComponentGuid
		{
			// This GUID must stay unique among components and unchanged, since saved files refer
			// to the list by it.
			get	{ return new Guid("{3BD81F01-1211-4128-832F-75062E646D68}"); }
		}

		public override GH_Exposure Exposure
		{
			get { return GH_Exposure.primary; }
		}

		protected override Bitmap Icon
		{
			get	{	return Module1.GetResourceBitmap("GhVaWallWrapping");	}
		}

	}
}
