/*
 * Holds door stop values in Grasshopper. The class is only a description, a Guid and an icon on
 * top of GhVaComponentParam<T>.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an door stop.
    /// </summary>
    public class GhVaDoorStopParam : GhVaComponentParam<GhVaDoorStop>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorStopParam" /> class.
        /// </summary>
        public GhVaDoorStopParam()
            : base(new GH_InstanceDescription("Door Stop", "Door Stop", "Represents an door stop.", null, null)) { }

        /// <summary>
        /// Saved Grasshopper files record this constant identity for the parameter type, so it has
        /// to stay unchanged.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{B62534EC-9F92-4BA3-B1A6-E407AE16AD35}");
                return result;
            }
        }

        /// <summary>
        /// Uses the matching Resources1 bitmap.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaDoorStopParam;
    }
}
