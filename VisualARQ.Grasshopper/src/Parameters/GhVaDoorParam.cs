/*
 * Grasshopper parameter for door objects, shown in the Params tab under Architectural objects. It
 * serves as the Door component's output and the Deconstruct Door component's input. Its two prompt
 * methods let the user pick one door or several doors in the Rhino document through the shared
 * Get_ObjectSingular and Get_ObjectPlural helpers, which are given the prompt text.
 */
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	/// <summary>
	/// Door parameter that can reference door objects in the document. Selection is filtered by
	/// Module1.DoorClass().
	/// </summary>
	public class GhVaDoorParam : GhVaProductParamT<GhVaDoor>
	{
        public GhVaDoorParam()
          : base(new GH_InstanceDescription("Door", "Door", "Represents a list of doors.", "Params", "Architectural objects"))
        {
        }

		#region Exposure and ID
		/// <summary>
		/// Primary exposure places the parameter in the first toolbar section, unlike the hidden
		/// option parameters.
		/// </summary>
		public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }

		public override Guid ComponentGuid => new Guid("{A9A31D1A-FD28-4161-A59A-99DDD9ABBC30}");
		#endregion

		#region Icon
		protected override System.Drawing.Bitmap Icon
		{
			get { return Module1.GetResourceBitmap("GhVaDoorParam"); }
		}
		#endregion

		#region Prompt methods
		/// <summary>
		/// The helper's getter result is returned as is, so the outcome of the pick is what
		/// Grasshopper sees.
		/// </summary>
		protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaDoor value)
		{
			return Get_ObjectSingular("Door object to reference", Module1.DoorClass(), ref value);
		}

		protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaDoor> values)
		{
			return Get_ObjectPlural("Doors objects to reference", Module1.DoorClass(), ref values);
		}
		#endregion
	}
}
