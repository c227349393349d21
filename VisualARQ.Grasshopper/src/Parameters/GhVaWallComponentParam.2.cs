/*
 * Carries wall layer values, typed as GhVaWallComponent, through Grasshopper.
 * GhVaComponentParam<T> supplies the behaviour, and this class adds a description, Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a wall layer.
    /// </summary>
    public class GhVaWallComponentParam : GhVaComponentParam<GhVaWallComponent>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWallComponentParam" /> class.
        /// </summary>
        public GhVaWallComponentParam() 
            : base(new GH_InstanceDescription("Wall Layer", "Wall Layer", "Represents a wall layer.", null, null)) { }

        /// <summary>
        /// Must stay constant and distinct from the other parameter Guids, because saved
        /// definitions look the type up by it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{091A3036-C83F-485C-B679-2690B2BADA40}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaWallComponentParam;
    }
}
