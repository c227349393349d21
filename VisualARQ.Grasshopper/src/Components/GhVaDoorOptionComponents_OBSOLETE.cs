/*
 * Splits a door options object into nine outputs: style, profile, three alignment codes, the
 * insertion alignment offset, opening side, aperture and elevation. The first six outputs are left
 * to the shared SetOpeningOptionOutputs helper, which is given the option with GhVaDoorStyle as
 * the style type. SolveInstance sets the last three itself. Hidden exposure keeps the component
 * off the toolbar, while its fixed GUID still lets definitions that contain it load.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaDoorOptionComponents_OBSOLETE : VA_Component
	{
		#region Constructor
		public GhVaDoorOptionComponents_OBSOLETE()
		  : base("Deconstruct Door Options", "DeDoorOpts", "Deconstruct a door options into its constituent parts.", "VisualARQ", "05.Door")
		{
		}
		#endregion

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaDoorOptionParam(), "Options", "O", "Door options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Door style", GH_ParamAccess.item);
			pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door profile", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
			pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Opening Side", "Os", "Door opening side\n0=Left, 1=Right", GH_ParamAccess.item);
			pManager.AddNumberParameter("Aperture", "Ap", "Door aperture", GH_ParamAccess.item);
			pManager.AddNumberParameter("Elevation", "E", "Door elevation", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaDoorOption option = null;
			if (!DA.GetData(0, ref option))
				return;
			// Indices 6 to 8 are set below, and outputs 0 to 5 are left to this helper, so their
			// registration order must stay in step with what it writes.
			SetOpeningOptionOutputs<GhVaDoorStyle>(DA, option);
			// Opening side goes out as an int code, 0 for Left and 1 for Right as the output
			// description states.
			DA.SetData(6, (int)option.openingSide());
			SetDataNumber(DA, 7, option.aperture());
			// Aperture and elevation go through SetDataNumber, like the numeric outputs of the
			// other deconstruct components.
			SetDataNumber(DA, 8, option.elevation());
		}

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaDoorOptionDecompose"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

		public override Guid ComponentGuid => new Guid("{A036844C-0311-4C7A-A63E-ED56501F8161}");
		#endregion
	}
}
