/*
 * Style parameter for curtain wall styles that carries an integer type, set to 2 on construction
 * and replaceable through SetType.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaCurtainWallStyleParam : GhVaStyleParam<GhVaCurtainWallStyle>
    {
        /// <summary>
        /// The infill type of the cell the style is for (2 = curtain wall).
        /// </summary>
        int type;

        public GhVaCurtainWallStyleParam() :
            base(new GH_InstanceDescription("Curtain Wall Style", "CurtainWallSty", "Represents a curtain wall style.", "Params", "Architectural styles"))
        {
            type = 2;
        }

        public override Guid ComponentGuid => new Guid("{47B56930-4C7A-49AC-9931-C4603BEB710A}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        /// <summary>
        /// Any integer is accepted and overwrites the constructor's 2; nothing in this class checks
        /// the value.
        /// </summary>
        public void SetType(int type) => this.type= type;

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallStyleParam");
    }
}
