/*
 * Grasshopper component in the C.Profile subcategory, titled "90º Arc Profile", that declares one
 * item output of type VA_ProfileParam.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaProfile90Arc : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{5B45D08F-B5C0-47AD-BEAF-B78571D23618}");

		public GhVaProfile90Arc()
			: base("90º Arc Profile", "90ArcProf", "Create a 90º arc profile.", "VisualARQ", "C.Profile")
		{
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// VA_ProfileParam is the profile type the opening option and opening style components
			// use, so this profile can feed their Profile inputs.
			VA_ProfileParam param = new VA_ProfileParam();
			pManager.AddParameter(param, "Profile", "P", "Resulting profile", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaProfile90Arc");
	}
}
