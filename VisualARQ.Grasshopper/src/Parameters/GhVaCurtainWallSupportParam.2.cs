/*
 * Grasshopper parameter type for curtain wall support values. It is a thin subclass of
 * GhVaComponentParam<T> that adds only its description, Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a curtain wall support.
    /// </summary>
    public class GhVaCurtainWallSupportParam : GhVaComponentParam<GhVaCurtainWallSupport>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallSupportParam" /> class.
        /// </summary>
        public GhVaCurtainWallSupportParam()
            : base(new GH_InstanceDescription("Curtain Wall Support", "Curtain Wall Support", "Represents a curtain wall support.", null, null)) { }

        /// <summary>
        /// Grasshopper keys this parameter type on this Guid when reading saved definitions, so it
        /// must not be edited or reused.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{637141EA-713D-4012-BDC2-426B712D1599}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCurtainWallSupportParam;
    }
}
