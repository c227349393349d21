using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Creates section options from a style, a depth and a reference text.
	/// </summary>
	public class GhVaSectionOptionCreate : VA_Component
	{
		#region Public constructors

		public GhVaSectionOptionCreate() : base( 
			name: "Section Options",
			nickname: "SectionOpts",
			description: "Create section options from atomic inputs.",
			category: "VisualARQ",
			subCategory: "14.Annotation" )
		{

		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{5E09E777-129B-4853-BD3D-DB95FB16DD7C}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		#endregion

		#region Protected override methods

		/// <summary>
		/// The inputs are the outputs of Deconstruct Section Options; the empty style stands for
		/// the default one and a depth of zero for the style's.
		/// </summary>
		protected override void RegisterInputParams( GH_InputParamManager pManager )
		{
			GhVaSectionStyleParam styleParam = new GhVaSectionStyleParam();
			styleParam.SetPersistentData( new GhVaSectionStyle() );
			pManager.AddParameter( styleParam, "Style", "S", "Section style", GH_ParamAccess.item );
			pManager.AddNumberParameter( "Depth", "D", "Section depth", GH_ParamAccess.item, 0.0 );
			pManager.AddTextParameter( "Text", "T", "Section reference text", GH_ParamAccess.item, "" );
		}

		protected override void SolveInstance( IGH_DataAccess DA )
		{
			GhVaSectionStyle style = null;
			double depth = 0;
			string text = null;
			if ( !GetDataStyle( DA, 0, ref style ) || !DA.GetData( 1, ref depth ) || !DA.GetData( 2, ref text ) )
				return;
			SetDataOption( DA, 0, new GhVaSectionOption( style.Id, depth, text ) );
		}

		/// <summary>
		/// The output uses the hidden options parameter, which holds data only through wires.
		/// </summary>
		protected override void RegisterOutputParams( GH_OutputParamManager pManager ) { pManager.AddParameter( new GhVaSectionOptionParam(), "Options", "O", "Section options", GH_ParamAccess.item ); }

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionOptionCreate"); } }

		#endregion
	}
}
