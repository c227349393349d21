/*
 * Two Grasshopper components for annotation data: one packs seven inputs into a plan view options
 * value, the other splits a section object into its path curve and its section options. Each works
 * only through the VA_Component helpers and the data access of a single solve, and they share no
 * state. In both, a failed read leaves every output unset rather than partly filled.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using System.Drawing;

using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Component that builds plan view options from individual inputs.
	/// </summary>
	public class GhVaPlanViewOptionCreate : VA_Component
	{
		#region Public constructors

		public GhVaPlanViewOptionCreate() : base( 
			name: "Plan View Options",
			nickname: "PlanViewOpts",
			description: "Create plan view options from atomic inputs.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{

		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{80E8AF5B-ABCF-4140-8A7C-85AC93F5C159}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		#endregion

		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager )
		{
			// The style input holds an empty plan view style as persistent data, so the component
			// solves with the default style when nothing is wired in.
			GhVaPlanViewStyleParam styleParam = new GhVaPlanViewStyleParam();
			styleParam.SetPersistentData( new GhVaPlanViewStyle() );
			pManager.AddParameter( styleParam, "Style", "S", "PlanView style", GH_ParamAccess.item );
			pManager.AddTextParameter( "Title", "T", "PlanView title", GH_ParamAccess.item, "%<level.name>%" );
			// The depth default of -2 selects Unlimited under the codes in the description; any
			// positive number is a custom depth.
			pManager.AddNumberParameter( "Depth", "D", "PlanView depth\n0=Level -1=LevelBelow -2=Unlimited\n>0 Custom", GH_ParamAccess.item, -2.0 );
			pManager.AddNumberParameter( "Scale", "S", "PlanView scale", GH_ParamAccess.item, 1.0 );
			pManager.AddBooleanParameter( "Update", "U", "Enable autoupdate", GH_ParamAccess.item, false );
			pManager.AddBooleanParameter( "Boundary", "B", "Show boundary", GH_ParamAccess.item, true );
			AddEnumParameter( pManager, "Plan type", "P", "Plan type\n0=Floor 1=CeilingReflected", GH_ParamAccess.item, 0 );
			// Index 6 is the plan type input added just above. The named values, each with its
			// icon, are added only when that input is a Param_Enum; otherwise it keeps plain
			// integer values.
			if ( pManager[ 6 ] is Quavevia.Grasshopper.Param_Enum enums )
			{
				enums.AddNamedValue( "Floor", 0, Module1.GetResourceBitmap("PlanViewOptFloor") );
				enums.AddNamedValue( "Ceiling (Reflected)", 1, Module1.GetResourceBitmap("PlanViewOptCeiling") );
			}
		}

		protected override void RegisterOutputParams( GH_OutputParamManager pManager )
		{
			pManager.AddParameter( new GhVaPlanViewOptionParam(), "Options", "O", "PlanView options", GH_ParamAccess.item );
		}

		/// <summary>
		/// The empty style stands for the default one; the depth and plan type codes are kept as
		/// given.
		/// </summary>
		protected override void SolveInstance( IGH_DataAccess DA )
		{
			GhVaPlanViewStyle style = null;
			string title = null;
			double depth = 0, scale = 0;
			bool autoUpdate = false, showBoundary = false;
			int planType = 0;
			// The reads short-circuit in input order, so the first missing or unconvertible value
			// stops the solve and the output stays empty.
			if ( !GetDataStyle( DA, 0, ref style ) || !DA.GetData( 1, ref title ) || !DA.GetData( 2, ref depth ) || !DA.GetData( 3, ref scale )
				|| !DA.GetData( 4, ref autoUpdate ) || !DA.GetData( 5, ref showBoundary ) || !DA.GetData( 6, ref planType ) )
				return;
			// The plan type integer is cast to the enum with no range check here. Only the style's
			// Id goes into the options, not the style object itself.
			SetDataOption( DA, 0, new GhVaPlanViewOption( style.Id, title, depth, scale, autoUpdate, showBoundary, ( VaDbPlanView.PlanType ) planType ) );
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaPlanViewOptionCreate"); } }

		#endregion
	}
	
	
	
	/// <summary>
	/// Deconstructs a section. It reads the section as a product and outputs its path curve and its
	/// section options.
	/// </summary>
	public class GhVaSectionComponents : VA_Component
	{
		#region Public constructors

		public GhVaSectionComponents() : base(
			name: "Deconstruct Section",
			nickname: "DeSection",
			description: "Deconstruct a section into its constituent parts.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{
		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{C4963F2F-B88F-46C0-B10F-92E1038E4A51}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.quarternary; } }

		#endregion

		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager ) { pManager.AddParameter( new GhVaSectionParam(), "Section", "S", "Input section", GH_ParamAccess.item ); }

		protected override void RegisterOutputParams( GH_OutputParamManager pManager )
		{
			pManager.AddCurveParameter( "Curve", "C", "Section planar curve", GH_ParamAccess.item );
			pManager.AddParameter( new GhVaSectionOptionParam(), "Options", "O", "Section options", GH_ParamAccess.item );
		}

		protected override void SolveInstance( IGH_DataAccess DA )
		{
			GhVaSection section = null;
			// When the input cannot be read as a section, neither output is set.
			if ( GetDataProduct( DA, 0, ref section ) )
			{
				SetDataCurve( DA, 0, section.PathCurve() );
				// The options value taken from the section is cast to TB_Option before it is
				// handed to SetDataOption.
				SetDataOption( DA, 1, ( TB_Option ) section.Option() );
			}
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionDecompose"); } }

		#endregion
	}
}
