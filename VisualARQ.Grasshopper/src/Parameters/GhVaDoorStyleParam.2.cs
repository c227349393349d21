using System;
using System.Windows.Forms;

using Toolbox.Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Properties;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	/** <summary>Represents a class that is used for manipulating geometry in the Rhino / Grasshopper
	environment for a door style.</summary>
	*/
	public class GhVaDoorStyleParam :
		GhVaStyleParam<GhVaDoorStyle>
	{
		/// <summary>
		/// The last two strings are the category and subcategory, so this parameter is listed under
		/// Params &gt; Architectural styles.
		/// </summary>
		public GhVaDoorStyleParam() : base(
				new GH_InstanceDescription(
						"Door Style", "DoorSty", "Represents a door style.",
						"Params", "Architectural styles")) { }  // (category, subcategory)

		/** <summary>Component Guid.</summary>
		*/
		public override Guid ComponentGuid { get =>
					 new Guid("{F4EDD109-C809-4AFC-A6FB-239A4668C9F2}"); }

		/** <summary>Icon for this parameter.</summary> */
		protected override System.Drawing.Bitmap Icon =>
			 Properties.Resources.GhVaDoorStyleParam;
	}
}
