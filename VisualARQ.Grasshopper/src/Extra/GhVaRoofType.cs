/*
 * Supplies a Grasshopper value list of three roof shapes whose entries output the expression
 * strings 0, 1 and 2, so choosing Gable Roof passes 1 downstream.
 */
using System;
using System.Drawing;                   // Added for Icon
using System.Runtime.InteropServices;


using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using GH_IO.Serialization;


namespace VisualARQ.Grasshopper.Extra
{
	public class GhVaRoofType : GH_ValueList
	{
		public GhVaRoofType()
		{
			this.Category = "Params";
			this.SubCategory = "Architectural inputs";
			this.Name = "Roof Type";
			this.Description = "Provides a list of preset roof types.";

			// Clearing first keeps only the three entries below, so each item's position matches
			// its value.
			this.Values.Clear();
			this.Values.Add(new GH_ValueListItem("Shed Roof (one slope)",	"0"));
			this.Values.Add(new GH_ValueListItem("Gable Roof (two slopes)",	"1"));
			this.Values.Add(new GH_ValueListItem("Hip Roof (four slopes)",	"2"));
		}

		public override Guid ComponentGuid
		{
			// Grasshopper stores this GUID in saved definitions, so changing it orphans existing
			// instances.
			get { return new Guid("{57B8ABE5-C05C-4192-8F2A-21C0FC7AAF48}"); }
		}

		public override GH_Exposure Exposure
		{
			get { return GH_Exposure.quinary; }
		}

		protected override Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaRoofType"); }
		}

	}
}
