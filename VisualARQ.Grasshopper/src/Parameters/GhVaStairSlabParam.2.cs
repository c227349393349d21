/*
 * Grasshopper parameter for stair slab values. It uses the description constructor of
 * GhVaComponentParam<T>, which, unlike the parameterless one, leaves Optional untouched.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a stair slab.
    /// </summary>
    public class GhVaStairSlabParam : GhVaComponentParam<GhVaStairSlab>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaStairSlabParam" /> class.
        /// </summary>
        public GhVaStairSlabParam()
            : base(new GH_InstanceDescription("Stair Slab", "Stair Slab", "Represents a stair slab.", null, null)) { }

        /// <summary>
        /// Grasshopper writes this fixed Guid into saved definitions to identify this parameter
        /// type.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{A12DC69E-2969-49CB-9231-E57B549821D9}");
                return result;
            }
        }

        /// <summary>
        /// Icon from the embedded resources.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaStairSlabParam;
    }
}
