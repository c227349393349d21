/*
 * Grasshopper parameter for railing post values. It is a description-only subclass of
 * GhVaComponentParam<T> with its own Guid and icon, and its category and subcategory stay null.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a railing post.
    /// </summary>
    public class GhVaRailingPostParam : GhVaComponentParam<GhVaRailingPost>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaRailingPostParam" /> class.
        /// </summary>
        public GhVaRailingPostParam()
            : base(new GH_InstanceDescription("Railing Post", "Railing Post", "Represents a railing post.", null, null)) { }

        /// <summary>
        /// Grasshopper saves this identity with each use of the parameter, so it must remain
        /// unchanged and unique.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{6E0B6D87-317D-4182-B081-1F8C816BFE29}");
                return result;
            }
        }

        /// <summary>
        /// Bitmap from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaRailingPostParam;
    }
}
