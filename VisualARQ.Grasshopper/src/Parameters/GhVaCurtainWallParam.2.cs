/*
 * Declares the curtain wall parameter by binding GhVaCurtainWall to the generic product parameter
 * base, with its own GUID and icon.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// GhVaCurtainWallParam parameter.
    /// </summary>
    public class GhVaCurtainWallParam : GhVaProductParamT<GhVaCurtainWall>
    {
        /// <summary>
        /// Curtain Wall Extend uses this type for both its input and its output, so its result can
        /// be wired into another extend component.
        /// </summary>
        public GhVaCurtainWallParam() : base(new GH_InstanceDescription("Curtain Wall", "Curtain Wall", "Represents a list of curtain walls.", "Params", "Architectural objects")) { }

        public override Guid ComponentGuid { get; } = new Guid("{14B58538-6770-441A-A3B3-6C808AF4465A}");

        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallParam;
    }

}
