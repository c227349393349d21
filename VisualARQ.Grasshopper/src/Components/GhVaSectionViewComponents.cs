/*
 * Deconstructs a section view object into its insert point, the section it shows and its section
 * view options. These are the same three values the section view create component takes as inputs.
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
	/// The outputs follow the input order of the section view create component, so they can be
	/// wired straight back to rebuild a view.
	/// </summary>
	public class GhVaSectionViewComponents : VA_Component
	{
		#region Public constructors

		public GhVaSectionViewComponents() : base(
			name: "Deconstruct SectionView",
			nickname: "DeSectView",
			description: "Deconstruct a section view into its constituent parts.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{
		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{95008C3F-7B3E-419F-9192-9831E6A37BD6}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.quarternary; } }

		#endregion

		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager ) { pManager.AddParameter( new GhVaSectionViewParam(), "SectionView", "V", "Input SectionView", GH_ParamAccess.item ); }

		protected override void RegisterOutputParams( GH_OutputParamManager pManager )
		{
			pManager.AddPointParameter( "Point", "P", "SectionView insert point", GH_ParamAccess.item );
			pManager.AddParameter( new GhVaSectionParam(), "Section", "S", "Section", GH_ParamAccess.item );
			pManager.AddParameter( new GhVaSectionViewOptionParam(), "Options", "O", "SectionView options", GH_ParamAccess.item );
		}

		protected override void SolveInstance( IGH_DataAccess DA )
		{
			GhVaSectionView view = null;
			// Outputs are set only when a section view is read; otherwise all three stay empty.
			if ( GetDataProduct( DA, 0, ref view ) )
			{
				SetDataPoint( DA, 0, view.InsertPoint() );
				// The section goes out as its object id through SetDataProduct, the same call the
				// create components use for their results.
				SetDataProduct( DA, 1, view.SectionId() );
				SetDataOption( DA, 2, view.Option() );
			}
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionViewDecompose"); } }

		#endregion
	}
}
