/*
 * Declares the Grasshopper parameter that carries railings through GhVaProductParamT typed to
 * GhVaRailing, listed under Params, Architectural objects. Its GUID must stay fixed for saved
 * definitions to find it.
 */
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaRailingParam : GhVaProductParamT<GhVaRailing>
    {
        #region Constructors

        public GhVaRailingParam() : base(new GH_InstanceDescription("Railing", "Railing", "Represents a list of railings.", "Params", "Architectural objects")) { }

        #endregion

        #region Override Methods

        public override Guid ComponentGuid => new Guid("{5FE18CEF-00D2-4842-9FA4-7687E0EC0BFD}");

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaRailingParam");

        #endregion
    }
}
