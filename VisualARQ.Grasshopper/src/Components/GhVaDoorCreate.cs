/*
 * Creates one door in the active kernel database from a host, an insertion point and door options,
 * and outputs the new door's id. The host and options inputs carry persistent defaults (an empty
 * host and default options), but the point has none, so the component needs a point to solve.
 * SolveInstance adds a blank door object and configures it through Module1.ConfigureDoor. It sets
 * the output only when ErasedOnError reports no failure.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaDoorCreate : VA_BakeComponent
	{
		public GhVaDoorCreate()
		  : base("Door", "Door", "Create a door from insert point.", "VisualARQ", "05.Door")
		{
		}

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			GhVaHostParam<GhVaHost> hostParam = new GhVaHostParam<GhVaHost>();
			// With the empty host as the persistent default, leaving Host unconnected inserts a
			// door with no host instead of stopping the solve.
			hostParam.AddPersistentData(new GhVaHost());
			pManager.AddParameter(hostParam, "Host", "H", "Door insertion host", GH_ParamAccess.item);
			pManager.AddPointParameter("Position", "P", "Door insert point", GH_ParamAccess.item);
			GhVaDoorOptionParam optionParam = new GhVaDoorOptionParam();
			optionParam.AddPersistentData(new GhVaDoorOption());
			pManager.AddParameter(optionParam, "Options", "O", "Door options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaDoorParam(), "Door", "D", "Resulting door", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		/// <summary>
		/// Inserts a door in the host (none for the empty host) at the point, set up by the options,
		/// in the document's kernel database.
		/// </summary>
		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			GhVaHost host = null;
			Point3d point = Point3d.Unset;
			GhVaDoorOption option = null;
			// Point3d.Unset is only a starting value; with no point connected, GetData fails and
			// nothing is added to the database.
			if (!GetDataProduct(DA, 0, ref host) || !DA.GetData(1, ref point) || !DA.GetData(2, ref option))
				return;
			// The object must be added first because ConfigureDoor works on its native pointer,
			// which is passed here as the general product type.
			Tibo.DbObject door = Tibo.Database.Active.Add("VaDbDoor");
			if (ErasedOnError(door, Module1.ConfigureDoor((VaDbProduct*)door.Pointer, host.Id, point, option)))
				return;
			SetDataProduct(DA, 0, door.Id);
		}

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaDoorCreate"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }

		public override Guid ComponentGuid => new Guid("{6924AEE3-0D18-48F2-A5EC-1F0203D39FB8}");
		#endregion
	}
}
