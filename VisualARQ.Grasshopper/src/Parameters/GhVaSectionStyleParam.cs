/*
 * Declares the Grasshopper parameter that carries section styles; it adds only its palette
 * description, fixed identity, palette group and icon to the shared style parameter base.
 */
using Grasshopper.Kernel;

using System;
using System.Drawing;
using System.Runtime.InteropServices;

using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Parameters
{
	/// <summary>
	/// Style parameter for section styles, shown under Params &gt; Architectural styles rather than
	/// the annotation tab.
	/// </summary>
	public class GhVaSectionStyleParam : GhVaStyleParam<GhVaSectionStyle>
	{
		#region Public constructors
		
		public GhVaSectionStyleParam() : base(
			new GH_InstanceDescription(
				name: "Section Style",
				nickname: "SectSty",
				description: "Represents a section style.",
				category: "Params",
				subcategory: "Architectural styles" ) )
		{

		}

		#endregion

		#region Public override methods

		/// <summary>
		/// Grasshopper matches saved definitions to this parameter by this GUID, so changing it
		/// breaks files that already use it.
		/// </summary>
		public override Guid ComponentGuid { get { return new Guid( "{0B2CF059-D26D-45A4-A9D1-9199484D2A98}" ); } }

		/// <summary>
		/// Quarternary exposure puts it in the fourth palette group of its subcategory.
		/// </summary>
		public override GH_Exposure Exposure { get { return GH_Exposure.quarternary; } }

		#endregion

		#region Protected override methods

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionStyleParam"); } }

		#endregion
	}
}
