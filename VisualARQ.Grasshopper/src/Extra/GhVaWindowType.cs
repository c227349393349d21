/*
 * Supplies a Grasshopper value list of five window opening types, Swing through Hung, whose
 * entries output 0 to 4 in that order, so Awning yields 2; it sits in the tertiary toolbar
 * section.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using System.Drawing;
using System.Runtime.InteropServices;
using GH_IO.Serialization;

namespace VisualARQ.Grasshopper.Extra
{
	public class GhVaWindowType : GH_ValueList
	{
		public GhVaWindowType()
		{
			this.Category = "Params";
			this.SubCategory = "Architectural inputs";
			this.Name = "Window Type";
			this.Description = "Provides a list of window aperture types.";

			// Each value string is written by hand, so a new type needs its own next number, 5, to
			// keep values unique.
			this.Values.Clear();
			this.Values.Add(new GH_ValueListItem("Swing", "0"));
			this.Values.Add(new GH_ValueListItem("Sliding", "1"));
			this.Values.Add(new GH_ValueListItem("Awning", "2"));
			this.Values.Add(new GH_ValueListItem("Hopper", "3"));
			this.Values.Add(new GH_ValueListItem("Hung", "4"));
		}

		public override Guid ComponentGuid
		{
			get	{ return new Guid("{B8662FFC-75ED-421A-A85F-0AAEF42E0E68}"); }
		}

		public override GH_Exposure Exposure
		{
			get { return GH_Exposure.tertiary; }
		}

		protected override Bitmap Icon
		{
			get	{	return Module1.GetResourceBitmap("GhVaWindowType"); }
		}

	}
}
