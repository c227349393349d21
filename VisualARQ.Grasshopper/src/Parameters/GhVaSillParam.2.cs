/*
 * Grasshopper parameter for window sill values. It relies on GhVaComponentParam<T> for behaviour
 * and supplies only a description, Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an window sill.
    /// </summary>
    public class GhVaSillParam : GhVaComponentParam<GhVaSill>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaSillParam" /> class.
        /// </summary>
        public GhVaSillParam()
            : base(new GH_InstanceDescription("Window Sill", "Window Sill", "Represents an window sill.", null, null)) { }

        /// <summary>
        /// Saved definitions record this Guid to recreate the parameter, so the value is fixed.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{AED692A0-78D9-4B28-A879-8F11EE555521}");
                return result;
            }
        }

        /// <summary>
        /// Icon shown for the parameter, taken from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaSillParam;
    }
}
