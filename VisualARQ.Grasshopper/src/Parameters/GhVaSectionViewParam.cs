using System;
using System.Collections.Generic;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	/// <summary>
	/// Represents a complete wrapper for a 'VaObject' instance as Grasshopper parameter 'sectionView'.
	/// </summary>
	public class GhVaSectionViewParam : GhVaProductParamT<GhVaSectionView>
	{
		#region Public constructors

		/// <summary>
		/// Create the ecosystem for a sectionView Grasshopper parameter object.
		/// </summary>
		public GhVaSectionViewParam() : base(
			new GH_InstanceDescription( "SectView", "SectionView", "Represents a list of section views.", "Params", "Architectural objects" )
		)
		{

		}

		#endregion

		#region Public properties

		/// <summary>Gets the GUID for this Grasshopper component.</summary>
		public override Guid ComponentGuid { get { return new Guid( "{AA4245DD-EA57-424A-86E0-37ACBA641944}" ); } }

		/// <summary>Gets the exposure option for this Grasshopper parameter (in palette).</summary>
		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		#endregion

		#region Protected methods overrides

		/// <summary>Prompts the user to specify a single instance of type <see cref="VisualARQ.Grasshopper.Types.GhVaSectionView" />.</summary>
		protected override unsafe GH_GetterResult Prompt_Singular( ref GhVaSectionView value )
		{
			// Picking is limited to section view objects; plain sections are rejected here.
			TbRxClass* sectionViewClass = Module1.GetSectionViewClass();
			return Get_ObjectSingular( "Section view object to reference", sectionViewClass, ref value );
		}

		/// <summary>Prompts the user to specify multiple instances of type <see cref="VisualARQ.Grasshopper.Types.GhVaSectionView" />.</summary>
		protected override unsafe GH_GetterResult Prompt_Plural( ref List<GhVaSectionView> values )
		{
			// The multiple pick uses the same class filter as the single pick.
			TbRxClass* sectionViewClass = Module1.GetSectionViewClass();
			return Get_ObjectPlural( "Section view objects to reference", sectionViewClass, ref values );
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionViewParam"); } }

		#endregion
	}
}
