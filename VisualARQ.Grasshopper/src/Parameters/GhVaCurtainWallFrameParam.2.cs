/*
 * Wraps curtain wall frame values as a Grasshopper parameter. It uses the base constructor that
 * takes a description, which, unlike the parameterless one, does not set Optional to true.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a curtain wall frame.
    /// </summary>
    public class GhVaCurtainWallFrameParam : GhVaComponentParam<GhVaCurtainWallFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallFrameParam" /> class.
        /// </summary>
        public GhVaCurtainWallFrameParam()
            : base(new GH_InstanceDescription("Curtain Wall Frame", "Curtain Wall Frame", "Represents a curtain wall frame.", null, null)) { }

        /// <summary>
        /// Stable type identity for saved definitions, and each parameter class here needs its own
        /// distinct value.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{498DF049-359D-41F3-8609-40D493368803}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCurtainWallFrameParam;
    }
}
