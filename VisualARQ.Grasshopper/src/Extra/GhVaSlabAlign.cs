/*
 * Supplies a Grasshopper value list of slab alignments, Top, Center and Bottom, mapped in order to
 * the values 0, 1 and 2, using the same pattern as the other value lists here.
 */
using System;
using System.Drawing; // Added for Icon
using System.Runtime.InteropServices;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;


namespace VisualARQ.Grasshopper.Extra
{
	public class GhVaSlabAlign : GH_ValueList
	{
		public GhVaSlabAlign()
		{
			this.Category = "Params";
			this.SubCategory = "Architectural inputs";
			this.Name = "Slab Alignment";
			this.Description = "Provides a list of slab alignment values.";

			this.Values.Clear();
			this.Values.Add(new GH_ValueListItem("Top", "0"));
			this.Values.Add(new GH_ValueListItem("Center", "1"));
			this.Values.Add(new GH_ValueListItem("Bottom", "2"));
		}

		public override Guid ComponentGuid
		{
			get	{ return new Guid("{8E0D34B4-30BA-41AC-B801-1ADE054E1564}"); }
		}

		public override GH_Exposure Exposure
		{
			get { return GH_Exposure.quinary; }
		}

		protected override Bitmap Icon
		{
			// The icon key differs from the class name, so renaming the class leaves the icon
			// lookup unchanged.
			get {	return Module1.GetResourceBitmap("GhVaAlignVer"); }
		}

	}
}
