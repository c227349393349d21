using System;
using System.Collections.Generic;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	/// <summary>
	/// Represents a complete wrapper for a section view options instance as Grasshopper parameter.
	/// </summary>
	public class GhVaSectionViewOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaSectionViewOption>
	{
		#region Public properties

		/// <summary>Gets the GUID for this Grasshopper component.</summary>
		public override Guid ComponentGuid { get { return new Guid( "{8AACC4DE-2EB4-48BC-8EC2-75DFA7119938}" ); } }

		/// <summary>Gets the exposure option for this Grasshopper parameter (in palette).</summary>
		public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

		#endregion

		#region Protected methods overrides

		/// <summary>Prompts the user to specify a single instance of type <see cref="VisualARQ.Grasshopper.Types.GhVaSectionViewOption" />.</summary>
		protected override GH_GetterResult Prompt_Singular( ref GhVaSectionViewOption value )
		{
			// Cancel turns off picking; options cannot be referenced from the drawing.
			return GH_GetterResult.cancel;
		}

		/// <summary>Prompts the user to specify multiple instances of type <see cref="VisualARQ.Grasshopper.Types.GhVaSectionViewOption" />.</summary>
		protected override GH_GetterResult Prompt_Plural( ref List<GhVaSectionViewOption> values )
		{
			// The multiple pick is turned off the same way.
			return GH_GetterResult.cancel;
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionViewOptionParam"); } }

		#endregion
	}
}
