/*
 * Defines the persistent Grasshopper parameter type for GhVaCurtainWallOption values. It serves as
 * the Options input of GhVaCurtainWallCreate and the Options output of GhVaCurtainWallComponents.
 */
using System;
using System.Windows.Forms;

using Grasshopper.Kernel;

using Quavevia.Common;
using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
	public class GhVaCurtainWallOptionParam : TB_PersistentParam<GhVaCurtainWallOption>
	{
		public GhVaCurtainWallOptionParam() 
			: base(new GH_InstanceDescription("CurtainWallOpts", "CurtainWallOpts", "Curtain Wall Options"), false) { }

		/// <summary>
		/// Grasshopper saves this Guid with each parameter instance, so changing it breaks existing
		/// definitions.
		/// </summary>
		public override Guid ComponentGuid
		{
			get
			{
				{ var ___tmp = new Guid("{45895822-AF2A-454F-AA27-CC28E77E3507}"); GC.KeepAlive(this); return ___tmp; }
			}
		}

		protected override System.Drawing.Bitmap Icon
		{
			get
			{
				{ var ___tmp = Module1.drk("GhVaCurtainWallOptionParam"); GC.KeepAlive(this); return ___tmp; }
			}
		}
	}
}
