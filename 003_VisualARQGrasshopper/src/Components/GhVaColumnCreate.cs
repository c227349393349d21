using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Creates a column from a plane and options. Its inputs fall back to WorldXY and a default
	/// options object when unconnected.
	/// </summary>
	public class GhVaColumnCreate : VA_BakeComponent
	{
		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddPlaneParameter("Position", "P", "Column position plane", GH_ParamAccess.item, Plane.WorldXY);
			GhVaColumnOptionParam optionParam = new GhVaColumnOptionParam();
			// The default options object lets the component solve without a wired Options input.
			optionParam.AddPersistentData(new GhVaColumnOption());
			pManager.AddParameter(optionParam, "Options", "O", "Column options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Resulting column", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Icons.GhVaColumnCreate; }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }

		/// <summary>
		/// This GUID must stay stable so saved definitions still find the component.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{EF23A840-F96A-41A2-B60F-D1611554AC2B}");
		#endregion
	}
}
