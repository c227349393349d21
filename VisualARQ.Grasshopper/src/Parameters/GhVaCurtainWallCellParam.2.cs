/*
 * Grasshopper parameter holding curtain wall cell values. Its behaviour is inherited from
 * GhVaComponentParam<T>, and the description it passes up leaves category and subcategory null.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a curtain wall cell.
    /// </summary>
    public class GhVaCurtainWallCellParam : GhVaComponentParam<GhVaCurtainWallCell>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallCellParam" /> class.
        /// </summary>
        public GhVaCurtainWallCellParam()
            : base(new GH_InstanceDescription("Curtain Wall Cell", "Curtain Wall Cell", "Represents a curtain wall cell.", null, null)) { }

        /// <summary>
        /// The Guid string is parsed on every call, but it is constant, so each call yields the
        /// same identity that saved files use.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{E4F92A57-BEBC-41D5-B37F-2AC9DF149A41}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCurtainWallCellParam;
    }
}
