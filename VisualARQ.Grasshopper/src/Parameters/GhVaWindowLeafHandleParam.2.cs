/*
 * Grasshopper parameter for window leaf handle values. GhVaComponentParam<T> provides all
 * behaviour, and this class names it and gives it an identity Guid and an icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an window leaf handle.
    /// </summary>
    public class GhVaWindowLeafHandleParam : GhVaComponentParam<GhVaWindowLeafHandle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowLeafHandleParam" /> class.
        /// </summary>
        public GhVaWindowLeafHandleParam()
            : base(new GH_InstanceDescription("Window Leaf Handle", "Window Leaf Handle", "Represents an window leaf handle.", null, null)) { }

        /// <summary>
        /// The value is built from a constant string on each call and is what saved definitions
        /// store, so it must not change.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{8C60E77A-D6DE-4768-9B20-DC9C4662C658}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaWindowLeafHandleParam;
    }
}
