/*
 * Declares the Grasshopper parameter that carries railing options values, built on
 * TB_PersistentParam typed to GhVaRailingOption. Its instance description leaves the category and
 * subcategory null.
 */
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaRailingOptionParam : TB_PersistentParam<GhVaRailingOption>
    {
        #region Constructors

        public GhVaRailingOptionParam() : base(new GH_InstanceDescription("RailingOpts", "RailingOpts", "Railing Options", null, null), false) { }

        #endregion

        #region Override methods

        public override Guid ComponentGuid => new Guid("{C0AC5865-D8E0-43E1-A57A-FC74ECCFA32D}");

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaRailingOptionParam");

        #endregion
    }
}
