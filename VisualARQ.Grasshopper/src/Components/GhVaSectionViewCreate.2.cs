/*
 * Registers the section view create component's identity, icon, inputs and output. The inputs are
 * an insert point that defaults to the origin, a section, and section view options with a default
 * value; the output is one section view.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using System.Drawing;

using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
	public class GhVaSectionViewCreate : VA_BakeComponent
	{
		#region Public constructors

		public GhVaSectionViewCreate() : base( 
			name: "Section View", 
			nickname: "SectView",
			description: "Create a section view from insert point.", 
			category: "VisualARQ", 
			subCategory: "14.Annotation" )
		{

		}

		#endregion

		#region Public override methods

		public override Guid ComponentGuid { get { return new Guid( "{0E35B09A-D2C3-4F2F-8B17-FB2E9C71AD2B}" ); } }

		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		#endregion

		#region Protected override methods

		protected override void RegisterInputParams( GH_InputParamManager pManager )
		{
			pManager.AddPointParameter( "Point", "P", "SectionView insert point", GH_ParamAccess.item, Point3d.Origin );
			pManager.AddParameter( new GhVaSectionParam(), "Section", "S", "Section", GH_ParamAccess.item );
			GhVaSectionViewOptionParam optionParam = new GhVaSectionViewOptionParam();
			// The options input holds a default-constructed value as persistent data, so only the
			// point and the section need wiring.
			optionParam.AddPersistentData( new GhVaSectionViewOption() );
			pManager.AddParameter( optionParam, "Options", "O", "SectionView options", GH_ParamAccess.item );
		}

		protected override void RegisterOutputParams( GH_OutputParamManager pManager ) { pManager.AddParameter( new GhVaSectionViewParam(), "SectionView", "S", "Resulting Section View", GH_ParamAccess.item ); }

		/// <summary>
		/// The icon is read from the project resources through Properties.Resources.
		/// </summary>
		protected override Bitmap Icon { get { return Properties.Resources.GhVaSectionViewCreate; } }

		#endregion
	}
}
