/*
 * Grasshopper parameter for door leaf glass values. GhVaComponentParam<T> does the work, and the
 * description given here names it, with category and subcategory left null.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a door leaf glass.
    /// </summary>
    public class GhVaDoorLeafGlassParam : GhVaComponentParam<GhVaDoorLeafGlass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorLeafGlassParam" /> class.
        /// </summary>
        public GhVaDoorLeafGlassParam()
            : base(new GH_InstanceDescription("Door Leaf Glass", "Door Leaf Glass", "Represents a door leaf glass.", null, null)) { }

        /// <summary>
        /// Changing this value would break loading of any definition saved with this parameter.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{F4037E0E-B45E-4BC2-9775-D19007FD3D6E}");
                return result;
            }
        }

        /// <summary>
        /// Bitmap taken from Resources1 on each access.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaDoorLeafGlassParam;
    }
}
