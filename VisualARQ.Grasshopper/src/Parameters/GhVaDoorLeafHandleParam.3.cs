/*
 * Door leaf handle values travel through Grasshopper in this parameter. It inherits all handling
 * from GhVaComponentParam<T> and sets only its description, Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a door leaf handle.
    /// </summary>
    public class GhVaDoorLeafHandleParam : GhVaComponentParam<GhVaDoorLeafHandle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorLeafHandleParam" /> class.
        /// </summary>
        public GhVaDoorLeafHandleParam()
            : base(new GH_InstanceDescription("Door Leaf Handle", "Door Leaf Handle", "Represents a door leaf handle.", null, null)) { }

        /// <summary>
        /// Must stay constant and differ from the other parameter Guids, because saved definitions
        /// store it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{1CC40493-F7AF-4F81-8C32-9715FA7C4220}");
                return result;
            }
        }

        /// <summary>
        /// The icon is read from Resources1 on each access.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaDoorLeafHandleParam;
    }
}
