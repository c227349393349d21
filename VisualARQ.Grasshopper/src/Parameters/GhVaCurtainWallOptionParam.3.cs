/*
 * Defines the Grasshopper parameter that carries curtain wall options, built on TB_PersistentParam
 * for GhVaCurtainWallOption with its own GUID and icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Grasshopper.Kernel;


namespace VisualARQ.Grasshopper.Parameters
{
    #region CurtainWallOptionParam class
    public class GhVaCurtainWallOptionParam : Quavevia.Grasshopper.TB_PersistentParam<Types.GhVaCurtainWallOption>
    {
        /// <summary>
        /// Name and nickname are both CurtainWallOpts, and category and subcategory are passed as
        /// null.
        /// </summary>
        public GhVaCurtainWallOptionParam() : base(new GH_InstanceDescription("CurtainWallOpts", "CurtainWallOpts", "Curtain Wall Options", null, null), false) { }

        public override Guid ComponentGuid
        {
            // The fixed GUID identifies this parameter type in saved definitions.
            get { return new Guid("{45895822-AF2A-454F-AA27-CC28E77E3507}"); }
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallOptionParam; }
        }
    }
    #endregion
}
