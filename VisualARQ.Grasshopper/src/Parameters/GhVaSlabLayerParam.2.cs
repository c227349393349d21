/*
 * Represents slab layer values in Grasshopper through GhVaComponentParam<T>. This subclass
 * contributes the name and description, its identity Guid and its icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a slab layer.
    /// </summary>
    public class GhVaSlabLayerParam : GhVaComponentParam<GhVaSlabLayer>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaSlabLayerParam" /> class.
        /// </summary>
        public GhVaSlabLayerParam()
            : base(new GH_InstanceDescription("Slab Layer", "Slab Layer", "Represents a slab layer.", null, null)) { }

        /// <summary>
        /// Grasshopper matches saved parameter instances to their type by this Guid, so it must
        /// stay constant.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{1961E11B-0E97-49CC-9F2D-8045ABE3E644}");
                return result;
            }
        }

        /// <summary>
        /// Taken from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaSlabLayerParam;
    }
}
