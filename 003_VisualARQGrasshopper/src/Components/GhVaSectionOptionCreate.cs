using System;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	/// <summary>
	/// Creates section options; it declares only an output, so every input comes from the base
	/// class.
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
		/// The output uses the hidden options parameter, which holds data only through wires.
		/// </summary>
		protected override void RegisterOutputParams( GH_OutputParamManager pManager ) { pManager.AddParameter( new GhVaSectionOptionParam(), "Options", "O", "Section options", GH_ParamAccess.item ); }

		protected override Bitmap Icon { get { return Properties.Resources.GhVaSectionOptionCreate; } }

		#endregion
	}
}
