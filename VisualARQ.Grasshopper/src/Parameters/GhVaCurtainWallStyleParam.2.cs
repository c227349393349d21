/*
 * Declares the curtain wall style parameter on the generic style parameter base. It sets the
 * inherited type field when constructed and lets callers change it later.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// GhVaCurtainWallStyleParam parameter.
    /// </summary>
    public class GhVaCurtainWallStyleParam : GhVaStyleParam<GhVaCurtainWallStyle>
    {
        public GhVaCurtainWallStyleParam() : base(new GH_InstanceDescription("Curtain Wall Style", "CurtainWallSty", "Represents a curtain wall style.", "Params", "Architectural styles")) { type = 2; }

        public override Guid ComponentGuid { get; } = new Guid("{47B56930-4C7A-49AC-9931-C4603BEB710A}");

        /// <summary>
        /// Overwrites the type value of 2 set in the constructor; calling this after construction
        /// replaces that default.
        /// </summary>
        public void SetType(int type)
        {
            this.type = type;
        }

        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallStyleParam;
    }

}
