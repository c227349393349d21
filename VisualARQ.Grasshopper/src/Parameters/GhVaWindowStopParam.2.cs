/*
 * Grasshopper parameter for window stop values. It passes a description to GhVaComponentParam<T>,
 * which handles the rest, and adds its own Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an window stop.
    /// </summary>
    public class GhVaWindowStopParam : GhVaComponentParam<GhVaWindowStop>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowStopParam" /> class.
        /// </summary>
        public GhVaWindowStopParam()
            : base(new GH_InstanceDescription("Window Stop", "Window Stop", "Represents an window stop.", null, null)) { }

        /// <summary>
        /// Saved Grasshopper files record this Guid to rebuild the parameter, so its value is
        /// fixed.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{12B087EA-CEFD-422B-8DB6-F330C300166C}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaWindowStopParam;
    }
}
