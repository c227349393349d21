/*
 * Grasshopper parameter for door leaf values. It passes a fixed description to
 * GhVaComponentParam<T>, which supplies the persistent-data behaviour.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an door leaf.
    /// </summary>
    public class GhVaDoorLeafParam : GhVaComponentParam<GhVaDoorLeaf>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorLeafParam" /> class.
        /// </summary>
        public GhVaDoorLeafParam()
            : base(new GH_InstanceDescription("Door Leaf", "Door Leaf", "Represents an door leaf.", null, null)) { }

        /// <summary>
        /// Grasshopper identifies this parameter type by the returned Guid, and editing it detaches
        /// saved definitions that use it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{F1DDC44A-AC63-439C-A434-E5DFBB766F09}");
                return result;
            }
        }

        /// <summary>
        /// Icon from the embedded resources.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaDoorLeafParam;
    }
}
