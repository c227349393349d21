/*
 * Two components for section styles. One writes a named style with mark settings into the active
 * document's section style table; the other reads a style's name, components and mark settings
 * back out. Their seven inputs and seven outputs match in order, so a deconstructed style can be
 * rebuilt by wiring the outputs straight to the inputs. The create path first finds the table id,
 * then replaces or adds the style by name, then sets the mark properties, and last hands over the
 * components while setting the output. Mark values fall back to the Tibo.Sections defaults on both
 * sides.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Creates a section style from a name, components and the settings of its mark.
	/// </summary>
	public class GhVaSectionStyleCreate : VA_Component
	{
		#region Public constructors

		public GhVaSectionStyleCreate() : base( 
			name: "Section Style",
			nickname: "SectionSty",
			description: "Create section style from atomic inputs.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{

		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{1450AECB-482E-4691-BBA5-00572BAF2C35}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.tertiary; } }

		#endregion

		#region Protected override methods

		/// <summary>
		/// The inputs are the outputs of Deconstruct Section Style; the mark settings default to
		/// the kernel's default section style.
		/// </summary>
		protected override void RegisterInputParams( GH_InputParamManager pManager )
		{
			pManager.AddTextParameter(
				name: "Name",
				nickname: "N",
				description: "Section style name",
				access: GH_ParamAccess.item
			);

			// No component kind belongs to a section style, so the list may stay empty.
			pManager.AddParameter(
				param: new GhVaComponentParam<GhVaComponent>(),
				name: "Components",
				nickname: "C",
				description: "Annotation style components\n(none)",
				access: GH_ParamAccess.list
			);

			// Each mark input takes its default from Tibo.Sections, the same values the
			// deconstruct component passes as fallbacks when it reads a style.
			pManager.AddIntegerParameter(
				name: "Type",
				nickname: "T",
				description: "Mark Type\n0=None, 1=Triangular, 2=Arrow\n3=Ribbon, 4=Ribbon2, 5=Line\n6=Circle",
				access: GH_ParamAccess.item,
				@default: Tibo.Sections.DefaultMarkType
			);

			pManager.AddNumberParameter(
				name: "Size",
				nickname: "S",
				description: "Mark Size",
				access: GH_ParamAccess.item,
				@default: Tibo.Sections.DefaultMarkSize
			);

			pManager.AddNumberParameter(
				name: "Offset",
				nickname: "O",
				description: "Mark offset",
				access: GH_ParamAccess.item,
				@default: Tibo.Sections.DefaultMarkOffset
			);

			pManager.AddBooleanParameter(
				name: "Filled",
				nickname: "F",
				description: "Mark filled",
				access: GH_ParamAccess.item,
				@default: Tibo.Sections.DefaultMarkFilled
			);

			pManager.AddBooleanParameter(
				name: "Mirrored",
				nickname: "M",
				description: "Mark mirrored",
				access: GH_ParamAccess.item,
				@default: Tibo.Sections.DefaultMarkMirrored
			);
		}

		/// <summary>
		/// Makes the style of this name in the document's section style table (a style of the same
		/// name is replaced) with copies of the components.
		/// </summary>
		protected override unsafe void SolveInstance( IGH_DataAccess DA )
		{
			string name = null;
			List<GhVaComponent> components = new List<GhVaComponent>();
			int type = 0;
			double size = 0, offset = 0;
			bool filled = false, mirrored = false;
			// Components, at index 1, is left out of this chain. Every other input must be read,
			// or the solve ends without creating or changing any style.
			if ( !DA.GetData( 0, ref name ) || !DA.GetData( 2, ref type ) || !DA.GetData( 3, ref size ) || !DA.GetData( 4, ref offset ) || !DA.GetData( 5, ref filled ) || !DA.GetData( 6, ref mirrored ) )
				return;
			// The return value is ignored, so an empty or missing component list still yields a
			// style, just with no components.
			DA.GetDataList( 1, components );
			TbDbObjectId tableId;
			// The table id is filled through its address from the active database; ReplaceStyle
			// looks up and stores the style by name in that table.
			Module1.vadbGetSectionStyleTableId( &tableId, Tibo.Database.Active.Pointer );
			Tibo.DbObject style = ReplaceStyle( tableId, "VaDbSectionStyle", name, true );
			// The mark type is stored as given; nothing here keeps it inside the 0 to 6 codes
			// listed in the input description.
			style.Set( "MarkType", type ).Set( "MarkSize", size ).Set( "MarkOffset", offset ).Set( "MarkFilled", filled ).Set( "MarkMirrored", mirrored );
			// SetDataStyleWith receives the style id and the component list together, so the
			// output style and its components are set in one step, after the marks are written.
			SetDataStyleWith( DA, new GhVaSectionStyle( style.Id ), components, "component" );
		}

		protected override void RegisterOutputParams( GH_OutputParamManager pManager )
		{
			pManager.AddParameter(
				param	: new GhVaSectionStyleParam(), 
				name	: "Style", 
				nickname: "S", 
				description : "Resulting section style", 
				access	: GH_ParamAccess.item
			);
		}
		
		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionStyleCreate"); } }

		#endregion
	}
	

	
	/// <summary>
	/// Deconstructs a section style into the same seven values the create component takes as
	/// inputs.
	/// </summary>
	public class GhVaSectionStyleDecompose : VA_Component
	{
		#region Public constructors

		public GhVaSectionStyleDecompose() : base(
			name: "Deconstruct Section Style",
			nickname: "DeSectionSty",
			description: "Deconstruct section style into its constituent parts.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{
		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{B8201CD5-CC23-47F8-81DC-871A4800A53A}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.senary; } }

		#endregion
		
		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager ) { pManager.AddParameter( new GhVaSectionStyleParam(), "Style", "S", "Input section style", GH_ParamAccess.item ); }

		protected override void RegisterOutputParams( GH_OutputParamManager pManager )
		{
			pManager.AddTextParameter(
				name: "Name",
				nickname: "N",
				description: "Section style name",
				access: GH_ParamAccess.item
			);

			pManager.AddParameter(
				param: new GhVaComponentParam<GhVaComponent>(),
				name: "Components",
				nickname: "C",
				description: "Annotation style components\n(none)",
				access: GH_ParamAccess.list
			);

			pManager.AddIntegerParameter(
				name: "Type",
				nickname: "T",
				description: "Mark Type\n0=None, 1=Triangular, 2=Arrow\n3=Ribbon, 4=Ribbon2, 5=Line\n6=Circle",
				access: GH_ParamAccess.item
			);
			
			pManager.AddNumberParameter(
				name: "Size",
				nickname: "S",
				description: "Mark Size",
				access: GH_ParamAccess.item
			);
			
			pManager.AddNumberParameter(
				name: "Offset",
				nickname: "O",
				description: "Mark offset",
				access: GH_ParamAccess.item
			);

			pManager.AddBooleanParameter(
				name: "Filled",
				nickname: "F",
				description: "Mark filled",
				access: GH_ParamAccess.item
			);
			
			pManager.AddBooleanParameter(
				name: "Mirrored",
				nickname: "M",
				description: "Mark mirrored",
				access: GH_ParamAccess.item
			);
		}

		protected override unsafe void SolveInstance( IGH_DataAccess DA )
		{
			GhVaSectionStyle style = null;
			// A style whose database object is not loaded gives no outputs at all, since every
			// value below is read from that object.
			if ( !GetDataStyle( DA, 0, ref style ) || !style.IsObjectLoaded )
				return;
			SetDataString( DA, 0, style.Name );
			// The style's database object pointer is cast to VaDbComponent* so its component list
			// can be read.
			SetDataComponentList( DA, 1, ( VaDbComponent* ) style.DbObject.Pointer );
			// Each property read passes the matching Tibo.Sections default as a fallback, so the
			// outputs mirror the create component's defaults. The type and the booleans go through
			// DA.SetData, and the numbers through SetDataNumber.
			DA.SetData( 2, style.Value( "MarkType", Tibo.Sections.DefaultMarkType ) );
			SetDataNumber( DA, 3, style.Value( "MarkSize", Tibo.Sections.DefaultMarkSize ) );
			SetDataNumber( DA, 4, style.Value( "MarkOffset", Tibo.Sections.DefaultMarkOffset ) );
			DA.SetData( 5, style.Value( "MarkFilled", Tibo.Sections.DefaultMarkFilled ) );
			DA.SetData( 6, style.Value( "MarkMirrored", Tibo.Sections.DefaultMarkMirrored ) );
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionStyleDecompose"); } }

		#endregion
	}
}
