using System;
using System.Collections.Generic;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	/// <summary>
	/// Represents a complete wrapper for a section options instance as Grasshopper parameter.
	/// </summary>
	public class GhVaSectionOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaSectionOption>
	{
		#region Public properties

		/// <summary>Gets the GUID for this Grasshopper component.</summary>
		public override Guid ComponentGuid { get { return new Guid( "{256C3EEF-2205-4BCC-9C23-422FAE425D2B}" ); } }

		/// <summary>Gets the exposure option for this Grasshopper parameter (in palette).</summary>
		public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }

		#endregion

		#region Protected methods overrides

		/// <summary>Prompts the user to specify a single instance of type <see cref="VisualARQ.Grasshopper.Types.GhVaSectionOption" />.</summary>
		protected override GH_GetterResult Prompt_Singular( ref GhVaSectionOption value )
		{
			// Returning cancel turns off the "set one" menu action, since options are not drawing
			// objects.
			return GH_GetterResult.cancel;
		}

		/// <summary>Prompts the user to specify multiple instances of type <see cref="VisualARQ.Grasshopper.Types.GhVaSectionOption" />.</summary>
		protected override GH_GetterResult Prompt_Plural( ref List<GhVaSectionOption> values )
		{
			// Same as the single prompt: multiple options cannot be picked either.
			return GH_GetterResult.cancel;
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionOptionParam"); } }

		#endregion
	}
}
