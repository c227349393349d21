using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Creates a section style; like the options creator, it declares only the output.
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
		
		protected override Bitmap Icon { get { return Properties.Resources.GhVaSectionStyleCreate; } }

		#endregion
	}
	

	
	/// <summary>
	/// Splits a section style into name, components and mark settings.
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

		/// <summary>
		/// Senary exposure puts this in a later palette group than the other deconstruct
		/// components.
		/// </summary>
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

			// Components is a list output, while every other output is a single item.
			pManager.AddParameter(
				param: new GhVaComponentParam<GhVaComponent>(),
				name: "Components",
				nickname: "C",
				description: "Annotation style components\n(none)",
				access: GH_ParamAccess.list
			);

			// Mark type is output as an integer code: 0 None, 1 Triangular, 2 Arrow, 3 Ribbon, 4
			// Ribbon2, 5 Line, 6 Circle.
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

			// Filled and Mirrored are separate boolean flags that apply to the mark.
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

		protected override Bitmap Icon { get { return Properties.Resources.GhVaSectionStyleDecompose; } }

		#endregion
	}
}
