/*
 * Passes window leaf glass values between components. GhVaComponentParam<T> does the work, and
 * this class supplies a description with null category and subcategory, a Guid and an icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a window leaf glass.
    /// </summary>
    public class GhVaWindowLeafGlassParam : GhVaComponentParam<GhVaWindowLeafGlass>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowLeafGlassParam" /> class.
        /// </summary>
        public GhVaWindowLeafGlassParam()
            : base(new GH_InstanceDescription("Window Leaf Glass", "Window Leaf Glass", "Represents an window leaf glass.", null, null)) { }

        /// <summary>
        /// Grasshopper restores this parameter from saved files by this Guid.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{D8096AE3-3985-4B47-85B5-34AF61A82BCB}");
                return result;
            }
        }

        /// <summary>
        /// Icon from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaWindowLeafGlassParam;
    }
}
