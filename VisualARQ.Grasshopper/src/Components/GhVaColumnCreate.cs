/*
 * Creates one column in the active kernel database from a position plane and a column options
 * object, and outputs the new column's id. The plane defaults to world XY and the options input
 * carries a default options object, so an unconnected component still produces a column.
 * SolveInstance adds a blank column object first and configures it through
 * Module1.ConfigureColumn, using the style id taken from the options. It sets the output only when
 * ErasedOnError reports no failure.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaColumnCreate : VA_BakeComponent
	{
		#region Constructor
		public GhVaColumnCreate()
		  : base("Column", "Column", "Create a column from point.", "VisualARQ", "04.Column")
		{
		}
		#endregion

		#region GH parameters
		#region Register parameters
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddPlaneParameter("Position", "P", "Column position plane", GH_ParamAccess.item, Plane.WorldXY);
			GhVaColumnOptionParam optionParam = new GhVaColumnOptionParam();
			// The persistent default lets the component solve without an options wire; its
			// settings are whatever the parameterless GhVaColumnOption constructor gives.
			optionParam.AddPersistentData(new GhVaColumnOption());
			pManager.AddParameter(optionParam, "Options", "O", "Column options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Resulting column", GH_ParamAccess.item);
		}
		#endregion
		#endregion

		#region Solve instance
		/// <summary>
		/// Makes a column standing on the plane in the document's kernel database, set up by the
		/// options.
		/// </summary>
		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			Plane plane = Plane.Unset;
			GhVaColumnOption option = null;
			// If either input is missing, the method returns before anything is added to the
			// database.
			if (!DA.GetData(0, ref plane) || !DA.GetData(1, ref option))
				return;
			TbDbObjectId styleId;
			// styleId writes into the stack local through its address, which is why the method is
			// unsafe; the id is then passed to ConfigureColumn by value.
			option.styleId(&styleId);
			// The object has to exist in the database before it is configured, because
			// ConfigureColumn works on its native pointer.
			Tibo.DbObject column = Tibo.Database.Active.Add("VaDbColumn");
			Tibo.ErrorStatus status = Module1.ConfigureColumn((VaDbColumn*)column.Pointer, styleId, plane, option);
			// On a failed status the column goes through ErasedOnError and no output is set, so
			// downstream components receive no column.
			if (ErasedOnError(column, status))
				return;
			SetDataProduct(DA, 0, column.Id);
		}
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaColumnCreate"); }
		}
		#endregion

		#region Exposure and ID
		public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }

		public override Guid ComponentGuid => new Guid("{EF23A840-F96A-41A2-B60F-D1611554AC2B}");
		#endregion
	}
}
