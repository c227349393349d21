/*
 * Exposes door frame values as a Grasshopper parameter. It reuses GhVaComponentParam<T> for all
 * behaviour and adds only its description, identity Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an door frame.
    /// </summary>
    public class GhVaDoorFrameParam : GhVaComponentParam<GhVaDoorFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorFrameParam" /> class.
        /// </summary>
        public GhVaDoorFrameParam()
            : base(new GH_InstanceDescription("Door Frame", "Door Frame", "Represents an door frame.", null, null)) { }

        /// <summary>
        /// Each call builds a new Guid instance from the same constant, which saved files rely on
        /// to find this type.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{F69DB93C-26C2-45D3-957F-C6DBE6B2366C}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaDoorFrameParam;
    }
}
