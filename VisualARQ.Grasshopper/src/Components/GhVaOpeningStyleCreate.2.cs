/*
 * Grasshopper component whose inputs describe an opening style: a name, a list of frame
 * components, a profile, a list of profile sizes, optional host type codes and a leaves alignment
 * code. Its one output is an opening style. Inputs take indices 0 to 5 in the order added, and two
 * of them are then fetched back by index to adjust them.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using Quavevia;
using VisualARQ.Architecture;
using VisualARQ.Architecture.Grasshopper;
using VisualARQ.Grasshopper.DataHelpers;
using VisualARQ.Grasshopper.Factories;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaOpeningStyleCreate : VA_Component
	{
		public override Guid ComponentGuid => new Guid("{30E6AF6E-E7BE-41A3-A192-07AD83227CC6}");

		public GhVaOpeningStyleCreate()
			: base("Opening Style", "OpeningSty", "Create opening style from atomic inputs.", "VisualARQ", "07.Opening")
		{
		}

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			Param_Integer param_Integer = null;
			VA_ProfileParam param = null;
			Param_Integer param_Integer2 = null;
			pManager.AddTextParameter("Name", "N", "Opening style name", GH_ParamAccess.item, "New Opening style");
			GhVaComponentParam<GhVaComponent> param3 = new GhVaComponentParam<GhVaComponent>();
			pManager.AddParameter(param3, "Components", "C", "Opening style components\n(Frame component)", GH_ParamAccess.list);
			VA_ProfileParam param2 = new VA_ProfileParam();
			pManager.AddParameter(param2, "Profile", "P", "Opening style profile", GH_ParamAccess.item);
			param = new VA_ProfileParam();
			// SetPersistentData gives Sizes a default of one VA_Profile built from Module1.dfd, so
			// the list input is not empty when left unwired.
			param.SetPersistentData(new VA_Profile(Module1.dfd));
			pManager.AddParameter(param, "Sizes", "S", "Opening style profile sizes", GH_ParamAccess.list);
			pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
			// pManager[4] is Host types only because it is the fifth input added. If the order
			// changes and index 4 is not an integer parameter, the as-cast yields null and
			// Optional is silently left unset.
			param_Integer2 = pManager[4] as Param_Integer;
			if (param_Integer2 != null)
			{
				param_Integer2.Optional = true;
			}
			pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 0);
			// Likewise, index 5 must be Alignment for the names Interior, Center and Exterior to
			// attach to 0, 1 and 2.
			param_Integer = pManager[5] as Param_Integer;
			if (param_Integer != null)
			{
				param_Integer.AddNamedValue("Interior", 0);
				param_Integer.AddNamedValue("Center", 1);
				param_Integer.AddNamedValue("Exterior", 2);
			}
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			GhVaOpeningStyleParam param = new GhVaOpeningStyleParam();
			pManager.AddParameter(param, "Style", "S", "Resulting opening style", GH_ParamAccess.item);
		}

		protected override Bitmap Icon => Module1.drk("GhVaOpeningStyleCreate");
	}
}
