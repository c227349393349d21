/*
 * Grasshopper parameter for opening frame values. Everything except the description, identity Guid
 * and icon comes from GhVaComponentParam<T>, and the description constructor it uses does not mark
 * the parameter optional.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an opening frame.
    /// </summary>
    public class GhVaOpeningFrameParam : GhVaComponentParam<GhVaOpeningFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaOpeningFrameParam" /> class.
        /// </summary>
        public GhVaOpeningFrameParam()
            : base(new GH_InstanceDescription("Opening Frame", "Opening Frame", "Represents an opening frame.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to this Guid, so it must not change.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{7A56C452-6BD7-4E11-BBE2-1695F3FB6A4A}");
                return result;
            }
        }

        /// <summary>
        /// Bitmap from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaOpeningFrameParam;
    }
}
