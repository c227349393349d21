/*
 * Grasshopper components for slabs. They build a slab, a slab layer or a slab option set from
 * plain inputs, take options, layers and styles apart again, and cut a boundary or a stair
 * clearance out of an existing slab. The components that build an object first add it to the
 * active Tibo database. They then check each step's ErrorStatus, pass the object and the status to
 * ErasedOnError, and stop when it returns true. Only after that do they set the remaining
 * properties and write the id out. Slab Options and Deconstruct Slab Options use the same output
 * order and integer codes, so one undoes the other. Slab Subtract Boundary hands its work to
 * GhVaSlabAdd.SolveInstance with the subtract operation.
 */
using System.Collections.Generic;
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using TbDb;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaSlabCreate : VA_BakeComponent
	{
		public GhVaSlabCreate() :
			base("Slab", "Slab", "Create a slab from boundary curve or surface.", "VisualARQ", "10.Slab") { }

		public override Guid ComponentGuid => new Guid("{AF7306F3-C49B-48C4-9A38-3D9F92AC6B93}");
		public override GH_Exposure Exposure => GH_Exposure.primary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddGeometryParameter("Geometry", "G", "Boundary curve o surface", GH_ParamAccess.item);
			// This is called right after the geometry parameter is added, so pManager[0] is that
			// parameter.
			SetDefaultClosedCurveGeom(pManager[0]);

			var param = new GhVaSlabOptionParam();
			// The options input carries a persistent default GhVaSlabOption, so the component can
			// solve with only the geometry connected.
			param.AddPersistentData(new GhVaSlabOption());
			pManager.AddParameter(param, "Options", "O", "Slab options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
		}

		/// <summary>
		/// Makes a slab on the boundary curve (or on the loops of the planar surface) in the
		/// document's kernel database, set up by the options.
		/// </summary>
		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			IGH_GeometricGoo geometry = null;
			GhVaSlabOption option = null;
			// A missing input ends the solve with no output. Because of the short-circuit, the
			// options are not read at all when the geometry is missing.
			if (!DA.GetData(0, ref geometry) || !DA.GetData(1, ref option))
				return;
			TbDbObjectId styleId;
			// styleId writes through a pointer into the local struct, which is why the method is
			// unsafe. The id is read before the slab object exists.
			option.styleId(&styleId);
			// The slab is added to the database before any check, so every failure after this
			// point has to reach ErasedOnError.
			Tibo.DbObject slab = Tibo.Database.Active.Add("VaDbSlab");
			Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)slab.Pointer, styleId);
			// The boundary is set only if the style succeeded. Otherwise status still holds the
			// style error and goes to ErasedOnError unchanged.
			if (status == Tibo.ErrorStatus.eOk)
				status = Tibo.Slabs.SetBoundary(slab, Module1.ConvertToGeometryBase(geometry));
			if (ErasedOnError(slab, status))
				return;
			// The properties are set only after the checked steps, and each Set returns the object
			// so the calls chain. A null thickness list becomes an empty one, and a new list is
			// passed rather than the option's own list.
			slab.Set("Alignment", option.alignment()).Set("LayerThickness", new List<double>(option.thickness() ?? new List<double>()))
				.Set("EdgeType", option.edgeCut());
			// Only the new object's id is output, not the object itself.
			SetDataProduct(DA, 0, slab.Id);
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabCreate");
	}

	/// <summary>
	/// Its inputs are the outputs of Deconstruct Slab Layer.
	/// </summary>
	public class GhVaSlabLayerCreate : VA_Component
	{
		public GhVaSlabLayerCreate() : base("Slab Layer", "SlabLayer", "Create a slab layer from atomic inputs.", "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{E1FE5054-479C-470C-A770-3BA7768C13B3}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.tertiary;

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabLayerParam(), "Layer", "L", "Resulting slab layer", GH_ParamAccess.item);
		}

		/// <summary>
		/// The inputs are the outputs of Deconstruct Slab Layer; the name and the core flag have
		/// defaults.
		/// </summary>
		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			// Name defaults to "Layer" and Core defaults to false. Thickness has no default, so
			// the solve stops until a thickness is supplied.
			pManager.AddTextParameter("Name", "N", "Layer name", GH_ParamAccess.item, "Layer");
			pManager.AddNumberParameter("Thickness", "T", "Layer thickness", GH_ParamAccess.item);
			pManager.AddBooleanParameter("Core", "C", "Core layer", GH_ParamAccess.item, false);
		}

		/// <summary>
		/// Makes a layer in the document's kernel database; a thickness of zero or less is refused.
		/// </summary>
		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			string name = null;
			double thickness = 0;
			bool core = false;
			// If any of the three reads fails, the method returns with nothing set and no layer
			// added.
			if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness) || !DA.GetData(2, ref core))
				return;
			// The name is passed when the object is added rather than set afterwards.
			Tibo.DbObject layer = Tibo.Database.Active.Add("VaDbSlabLayer", null, name);
			// Thickness is the only checked step. Core is set only after it succeeds, and
			// ErasedOnError handles a layer whose thickness was refused.
			Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(layer.Pointer, "Thickness", thickness);
			if (ErasedOnError(layer, status))
				return;
			layer.Set("Core", core);
			// Unlike the slab components, this one writes a GhVaSlabLayer wrapping the id
			// directly, without a SetData helper.
			DA.SetData(0, new GhVaSlabLayer(layer.Id));
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabLayerCreate");
	}

	public class GhVaSlabLayerDecompose : VA_Component
	{
		public GhVaSlabLayerDecompose() : base("Deconstruct Slab Layer", "DeSlabLayer", "Deconstruct a slab layer component into its constituent parts.", "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{2AD5F043-C1D2-4F88-8DBE-25B989FBBC23}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.quarternary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabLayerParam(), "Layer", "L", "Input slab layer", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// The outputs match the inputs of Slab Layer in order and type, so wiring them into
			// that component rebuilds a layer with the same name, thickness and core flag.
			pManager.AddTextParameter("Name", "N", "Layer name", GH_ParamAccess.item);
			pManager.AddNumberParameter("Thickness", "T", "Layer thickness", GH_ParamAccess.item);
			pManager.AddBooleanParameter("Core", "C", "Core layer", GH_ParamAccess.item);
		}

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSlabLayer layer = null;
			// When GetDataComponent returns false, all three outputs stay empty.
			if (!GetDataComponent(DA, 0, ref layer))
				return;
			SetDataString(DA, 0, layer.Name);
			// The Thickness and Core reads each pass a second value, 0.0 and false, to Value.
			SetDataNumber(DA, 1, layer.Value("Thickness", 0.0));
			DA.SetData(2, layer.Value("Core", false));
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabLayerDecompose");
	}

	public class GhVaSlabOptionComponents : VA_Component
	{
		public GhVaSlabOptionComponents() : base("Deconstruct Slab Options", "DeSlabOpts", "Deconstruct a slab options into its constituent parts.", "VisualARQ", "10.Slab")
		{
		}


		public override Guid ComponentGuid
		{
			get { return new Guid("{46DB17B7-45D5-4883-A85E-6503C5F627D1}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.secondary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabOptionParam(), "Options", "O", "Input slab options", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			// The output order and the integer codes match the inputs of Slab Options, so wiring
			// one into the other keeps the same options.
			pManager.AddParameter(new GhVaSlabStyleParam(), "Style", "S", "Slab style", GH_ParamAccess.item);
			pManager.AddIntegerParameter("Align", "A", "Slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item);
			pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.list);
			pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item);
		}

		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSlabOption option = null;
			if (!DA.GetData(0, ref option))
				return;
			TbDbObjectId styleId;
			// As in Slab, the style id is read through a pointer into a local struct.
			option.styleId(&styleId);
			// A null style id becomes the empty GhVaSlabStyle, the same value Slab Options uses as
			// its default. Any other id is wrapped as it is.
			SetDataStyle(DA, 0, styleId.IsNull ? new GhVaSlabStyle() : new GhVaSlabStyle(styleId));
			// The enums are cast to int for the integer outputs Align and Edge Cut.
			DA.SetData(1, (int)option.alignment());
			// A null thickness list is output as an empty list, not as no data.
			DA.SetDataList(2, option.thickness() ?? new List<double>());
			DA.SetData(3, (int)option.edgeCut());
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabOptionDecompose");
	}

	public class GhVaSlabOptionCreate : VA_Component
	{
		public GhVaSlabOptionCreate() : base("Slab Options", "SlabOpts", "Create slab options from atomic inputs.", "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{8E18B107-4CF3-41A3-AB79-9B2EEC99B84D}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.primary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			var param = new GhVaSlabStyleParam();
			// The style input holds an empty GhVaSlabStyle as persistent data, so it can be left
			// unwired.
			param.AddPersistentData(new GhVaSlabStyle());
			pManager.AddParameter(param, "Style", "S", "Slab style", GH_ParamAccess.item);

			AddEnumParameter(pManager, "Align", "A", "Slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item, 0);
			// pManager[1] is the align parameter just added. The as-cast and null check skip the
			// named values if AddEnumParameter produced some other parameter type.
			var slabAlignParam = pManager[1] as Param_Enum;
			if(slabAlignParam != null)
			{
				slabAlignParam.AddNamedValue("Top", 0, Module1.GetResourceBitmap("GhVaAlignVerTop"));
				slabAlignParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaAlignVerCenter"));
				slabAlignParam.AddNamedValue("Bottom", 2, Module1.GetResourceBitmap("GhVaAlignVerBottom"));
			}

			pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.list);
			var numberParam = pManager[2] as Param_Number;
			// The thickness list defaults to a single value of 0.
			if(numberParam != null) numberParam.SetPersistentData(new GH_Number(0));

			// Edge Cut defaults to 2, Flat. It is a plain integer parameter that is given named
			// values, unlike Align, which goes through AddEnumParameter.
			pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item, 2);
			var edgeCutParam = pManager[3] as Param_Integer;
			if(edgeCutParam != null)
			{
				edgeCutParam.AddNamedValue("Square", 0);
				edgeCutParam.AddNamedValue("Plumb", 1);
				edgeCutParam.AddNamedValue("Flat", 2);
			}
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabOptionParam(), "Options", "O", "Resulting slab options", GH_ParamAccess.item);
		}

		/// <summary>
		/// The empty style stands for the default one; the codes are kept as given.
		/// </summary>
		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSlabStyle style = null;
			// These initial values match the input defaults, but the reads below overwrite them.
			int align = 0, edgeCut = 2;
			var thickness = new List<double>();
			// GetDataList fills the list in place. If any read fails, the method returns without
			// output.
			if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref align) || !DA.GetDataList(2, thickness) || !DA.GetData(3, ref edgeCut))
				return;
			// The list read here is passed on as it is, so with the default input the options hold
			// one thickness of 0.
			SetDataOption(DA, 0, new GhVaSlabOption(style.Id, (VaDbSlab.Alignment)align, thickness, (VaDbSlabStyle.EdgeCutType)edgeCut));
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabOption");
	}

	public class GhVaSlabStyleDecompose : VA_Component
	{
		public GhVaSlabStyleDecompose() : base("Deconstruct Slab Style", "DeSlabSty", "Deconstruct a slab style into its constituent parts.", "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{0F2B0A60-9EB3-434A-AA7B-B762C6D7893B}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.quarternary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabStyleParam(), "Slab style", "S", "Input slab style", GH_ParamAccess.item);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddTextParameter("Name", "N", "Slab style name", GH_ParamAccess.item);
			pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Slab style components\n\n(Layer component)", GH_ParamAccess.list);
		}

		protected override unsafe void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSlabStyle style = null;
			// A style whose object isn't loaded stops the solve before style.DbObject is used.
			if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
				return;
			SetDataString(DA, 0, style.Name);
			// The style's database object is handed over as a VaDbComponent pointer, and
			// SetDataComponentList reads the component list from it.
			SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabStyleDecompose");
	}

	public class GhVaSlabSubtract : VA_BakeComponent
	{
		public GhVaSlabSubtract() : base("Slab Subtract Boundary", "SlabSub", "Create a slab subtracting a closed planar curve to an existing one.",
										 "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{D540BAC6-E763-481C-889E-815BBAE10EB5}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.quinary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
			// Curve is a list input, so several cutting curves reach the shared solver in one
			// call.
			pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
		}

		protected override void SolveInstance(IGH_DataAccess DA)
		{
			// This passes the component itself for data access, and foSubtract to choose the
			// operation.
			GhVaSlabAdd.SolveInstance(this, DA, BoolOperType.foSubtract);
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabSubtract");
	}

	public class GhVaSlabSubtractStair : VA_BakeComponent
	{
		public GhVaSlabSubtractStair() : base("Slab Subtract Stair Clearance", "SlabSubStair", "Create a slab subtracting a stair clearance to an existing one.",
											  "VisualARQ", "10.Slab")
		{
		}

		public override Guid ComponentGuid
		{
			get { return new Guid("{486CFEDD-95BA-4826-917F-B495FF3F71DA}"); }
		}

		public override GH_Exposure Exposure => GH_Exposure.quinary;

		protected override void RegisterInputParams(GH_InputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
			pManager.AddParameter(new GhVaStairParam(), "Stair", "St", "Stair for clearance", GH_ParamAccess.item);
			// Height defaults to 0.0.
			pManager.AddNumberParameter("Height", "H", "Clearance height", GH_ParamAccess.item, 0.0);
		}

		protected override void RegisterOutputParams(GH_OutputParamManager pManager)
		{
			pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
		}

		/// <summary>
		/// A copy of the slab with a hole where the stair comes within the clearance height under
		/// it.
		/// </summary>
		protected override void SolveInstance(IGH_DataAccess DA)
		{
			GhVaSlab slab = null;
			GhVaStair stair = null;
			double height = 0;
			// Besides failed reads, a slab or stair that has no database object also ends the
			// solve.
			if (!GetDataProduct(DA, 0, ref slab) || !GetDataProduct(DA, 1, ref stair) || !DA.GetData(2, ref height) || slab.DbObject == null || stair.DbObject == null)
				return;
			// The subtraction works on a clone of the slab, so the input slab is left as it was.
			Tibo.DbObject result = slab.DbObject.Clone(null);
			Tibo.ErrorStatus status = Tibo.Slabs.SubtractClearance(result, stair.DbObject, height);
			// On failure the clone goes to ErasedOnError, and no slab is output.
			if (ErasedOnError(result, status))
				return;
			SetDataProduct(DA, 0, result.Id);
		}

		protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabSubtractStair");
	}
}
