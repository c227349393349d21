using System;
using System.Collections.Generic;
using System.Drawing;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	/// <summary>
	/// Represents a complete wrapper for a 'VaObject' instance as Grasshopper parameter 'sections'.
	/// </summary>
	public class GhVaSectionParam : GhVaProductParamT<GhVaSection>
	{
        public GhVaSectionParam()
            : base(new GH_InstanceDescription("Section", "Section",
                "Represents a list of sections.",
                "Params", "Architectural objects"))
        {
        }

		#region Public properties

		/// <summary>Gets the GUID for this Grasshopper component.</summary>
		public override Guid ComponentGuid { get { return new Guid( "{07D3B1D2-B853-4A68-8F44-A6322DF4A594}" ); } }

		/// <summary>Gets the exposure option for this Grasshopper parameter (in palette).</summary>
		public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }

		#endregion

		#region Protected methods overrides

		/// <summary>Prompts the user to specify a single instance of type <see cref="VisualARQ.Grasshopper.Types.GhVaSection" />.</summary>
		protected override unsafe GH_GetterResult Prompt_Singular( ref GhVaSection value )
		{
			// The class pointer comes from native code and is passed straight through to the
			// picker.
			TbRxClass* sectionClass = Module1.GetSectionClass();
			return Get_ObjectSingular( "Section object to reference", sectionClass, ref value );
		}

		/// <summary>Prompts the user to specify multiple instances of type <see cref="VisualARQ.Grasshopper.Types.GhVaSection" />.</summary>
		protected override unsafe GH_GetterResult Prompt_Plural( ref List<GhVaSection> values )
		{
			// Uses the same class filter as the single pick, so both prompts accept the same
			// object kinds.
			TbRxClass* sectionClass = Module1.GetSectionClass();
			return Get_ObjectPlural( "Section objects to reference", sectionClass, ref values );
		}

		protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaSectionParam"); } }

		#endregion
	}
}
