/*
 * Grasshopper parameter for window frame values. It is a subclass of GhVaComponentParam<T> that
 * only fixes its description, identity Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an window frame.
    /// </summary>
    public class GhVaWindowFrameParam : GhVaComponentParam<GhVaWindowFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowFrameParam" /> class.
        /// </summary>
        public GhVaWindowFrameParam()
            : base(new GH_InstanceDescription("Window Frame", "Window Frame", "Represents an window frame.", null, null)) { }

        /// <summary>
        /// The value is constant per type, and editing it would detach definitions already saved
        /// with this parameter.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{E57D959B-C30C-464F-A3F1-3209FB93E98A}");
                return result;
            }
        }

        /// <summary>
        /// Bitmap shown for the parameter, read from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaWindowFrameParam;
    }
}
