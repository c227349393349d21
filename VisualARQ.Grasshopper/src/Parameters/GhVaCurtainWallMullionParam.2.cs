/*
 * Carries curtain wall mullion values in Grasshopper by passing a fixed description to
 * GhVaComponentParam<T> and overriding only the identifying Guid and the icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a curtain wall mullion.
    /// </summary>
    public class GhVaCurtainWallMullionParam : GhVaComponentParam<GhVaCurtainWallMullion>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallMullionParam" /> class.
        /// </summary>
        public GhVaCurtainWallMullionParam()
            : base(new GH_InstanceDescription("Curtain Wall Mullion", "Curtain Wall Mullion", "Represents a curtain wall mullion.", null, null)) { }

        /// <summary>
        /// The returned value must stay unchanged, because Grasshopper uses it to restore this
        /// parameter from saved files.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{5E8F279D-CC63-4C4C-859F-4050A6135928}");
                return result;
            }
        }

        /// <summary>
        /// The icon comes from the embedded Resources1 bitmaps.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCurtainWallMullionParam;
    }
}
