/*
 * Splits one column from the Column input into two outputs: its reference plane and its options
 * object. SolveInstance reads the column through GetDataProduct. Only when that succeeds does it
 * write the plane to output 0 and the options to output 1; otherwise both outputs stay empty for
 * that iteration.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaColumnComponents : VA_Component
	{
		#region Constructor
		public GhVaColumnComponents()
		  : base("Deconstruct Column", "DeColumn", "Deconstruct a column into its constituent parts.", "VisualARQ", "04.Column")
		{
		}
		#endregion

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Input column", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddPlaneParameter("Position", "P", "Column reference plane", GH_ParamAccess.item);
			pManager.AddParameter(new GhVaColumnOptionParam(), "Options", "O", "Column options", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		#region Solve instance
		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaColumn ghValue = null;
			// The output indices 0 and 1 must match the order in RegisterOutputParams, or the
			// plane would be sent to the options parameter.
			if (GetDataProduct(DA, 0, ref ghValue))
			{
				Plane plane = ghValue.Plane();
				SetDataPlane(DA, 0, plane);

				GhVaColumnOption option = ghValue.Option();
				SetDataOption(DA, 1, option);
			}
		}
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaColumnDecompose"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		/// <summary>
		/// Grasshopper uses this fixed GUID to find the component in saved definitions, so changing
		/// it stops existing files from loading it.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{A226B4CB-5205-4186-B431-2859B651DC37}");
		#endregion
	}
}
