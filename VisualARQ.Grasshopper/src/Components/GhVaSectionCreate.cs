/*
 * Two components for sections. One adds a new section object to the active kernel database from a
 * planar curve and section options; the other splits section options into style, depth and
 * reference text. Creation sets the style first and writes the path curve, depth and reference
 * text only after that, so a style failure stops the solve before any geometry is written. The
 * deconstruct component turns a null style id into an empty style, so its style output is still a
 * style value.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Bake component that makes a section from a planar curve and options.
	/// </summary>
	public class GhVaSectionCreate : VA_BakeComponent
	{
		#region Public constructors

		public GhVaSectionCreate() : base( "Section", "Section", "Create a section from planar curve.", "VisualARQ", "14.Annotation" )
		{
		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{CCF0227C-0B79-4083-B90D-D3B88B9C7BA2}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		#endregion

		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager )
		{
			pManager.AddCurveParameter( "Curve", "C", "Section planar curve", GH_ParamAccess.item );
			// pManager[0] is the curve input just added, so this call must come after
			// AddCurveParameter.
			SetDefaultPathCurve( pManager[ 0 ] );
			GhVaSectionOptionParam optionParam = new GhVaSectionOptionParam();
			// A default-constructed options value is stored as persistent data, so a section can
			// be built from the curve alone.
			optionParam.AddPersistentData( new GhVaSectionOption() );
			pManager.AddParameter( optionParam, "Options", "O", "Section options", GH_ParamAccess.item );
		}

		protected override void RegisterOutputParams( GH_OutputParamManager pManager ) { pManager.AddParameter( new GhVaSectionParam(), "Section", "S", "Resulting section", GH_ParamAccess.item ); }

		/// <summary>
		/// Makes a section along the curve in the document's kernel database, with the style,
		/// depth and reference text of the options.
		/// </summary>
		protected override unsafe void SolveInstance( IGH_DataAccess DA )
		{
			Curve curve = null;
			GhVaSectionOption option = null;
			if ( !DA.GetData( 0, ref curve ) || !DA.GetData( 1, ref option ) )
				return;
			TbDbObjectId styleId;
			// styleId fills the local through its address, and the id is then passed by value to
			// the style setter.
			option.styleId( &styleId );
			Tibo.DbObject section = Tibo.Database.Active.Add( "VaDbSection" );
			Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle( ( VaDbProduct* ) section.Pointer, styleId );
			// When ErasedOnError treats the status as a failure, the solve stops with no output,
			// and the new section never gets a path, depth or text.
			if ( ErasedOnError( section, status ) )
				return;
			// The curve is duplicated so the section holds its own copy rather than the instance
			// Grasshopper keeps for this input. Each Set returns the object, which lets the calls
			// chain.
			section.Set( "PathCurve", curve.DuplicateCurve() ).Set( "Depth", option.depth() ).Set( "ReferenceText", option.refText() );
			SetDataProduct( DA, 0, section.Id );
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionCreate"); } }

		#endregion
	}
	
	
	
	public class GhVaSectionOptionComponents : VA_Component
	{
		#region Public constructors

		public GhVaSectionOptionComponents() : base(
			name: "Deconstruct Section Options",
			nickname: "DeSectOpts",
			description: "Deconstruct a section options into its constituent parts.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{
		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{1D1EADED-3D33-46FB-A883-255AA91D7FB9}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.quarternary; } }

		#endregion

		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager ) { pManager.AddParameter( new GhVaSectionOptionParam(), "Options", "O", "Section options", GH_ParamAccess.item ); }

		protected override void RegisterOutputParams( GH_OutputParamManager pManager )
		{
			pManager.AddParameter( new GhVaSectionStyleParam(), "Style", "S", "Section style", GH_ParamAccess.item );
			pManager.AddNumberParameter( "Depth", "D", "Section depth", GH_ParamAccess.item );
			pManager.AddTextParameter( "Text", "T", "Section reference text", GH_ParamAccess.item );
		}

		protected override unsafe void SolveInstance( IGH_DataAccess DA )
		{
			GhVaSectionOption option = null;
			if ( !DA.GetData( 0, ref option ) )
				return;
			TbDbObjectId styleId;
			option.styleId( &styleId );
			// A null style id in the options becomes an empty section style, which stands for the
			// default style, instead of a style wrapping a null id.
			SetDataStyle( DA, 0, styleId.IsNull ? new GhVaSectionStyle() : new GhVaSectionStyle( styleId ) );
			SetDataNumber( DA, 1, option.depth() );
			SetDataString( DA, 2, option.refText() );
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionOptionDecompose"); } }

		#endregion
	}
}
