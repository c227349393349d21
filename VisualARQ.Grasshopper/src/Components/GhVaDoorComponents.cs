/*
 * Splits a door into its host, its reference plane and its door options. SolveInstance reads the
 * door with GetDataProduct and sets nothing if that fails; otherwise it fills the three outputs in
 * registration order. The Host output is typed GhVaHost so it can carry either a real host product
 * or an empty host, which the Door component takes to mean no host.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaDoorComponents : VA_Component
	{
		#region Constructor
		public GhVaDoorComponents()
		  : base("Deconstruct Door", "DeDoor", "Deconstruct a door into its constituent parts.", "VisualARQ", "05.Door")
		{
		}
		#endregion

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaDoorParam(), "Door", "D", "Input door", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaHostParam<GhVaHost>(), "Host", "H", "Door insertion host", GH_ParamAccess.item);
			pManager.AddPlaneParameter("Position", "P", "Door reference plane", GH_ParamAccess.item);
			pManager.AddParameter(new GhVaDoorOptionParam(), "Options", "O", "Door options", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		/// <summary>
		/// The door's host (the empty host when it has none), its reference plane and its options.
		/// </summary>
		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaDoor door = null;
			if (!GetDataProduct(DA, 0, ref door))
				return;
			TbDbObjectId hostId = door.HostId();
			// A null host id becomes an empty GhVaHost instead of going to SetDataProduct, so the
			// Host output always has an item that lines up with Position and Options.
			if (hostId.IsNull)
				DA.SetData(0, new GhVaHost());
			else
				SetDataProduct(DA, 0, hostId);
			SetDataPlane(DA, 1, door.Plane());
			SetDataOption(DA, 2, door.Option());
		}

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaDoorDecompose"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		/// <summary>
		/// This fixed GUID is how saved definitions find the component, so it must not change.
		/// </summary>
		public override Guid ComponentGuid => new Guid("{96188623-1ED3-4BF3-AB41-8D9FE5F55E8B}");
		#endregion
	}
}
