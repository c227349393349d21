/*
 * Makes railing rail values available as a Grasshopper parameter by handing a description to
 * GhVaComponentParam<T> and overriding the Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a railing rail.
    /// </summary>
    public class GhVaRailingRailParam : GhVaComponentParam<GhVaRailingRail>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaRailingRailParam" /> class.
        /// </summary>
        public GhVaRailingRailParam()
            : base(new GH_InstanceDescription("Railing Rail", "Railing Rail", "Represents a railing rail", null, null)) { }

        /// <summary>
        /// Changing this Guid would stop saved definitions from resolving this parameter type.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{8ECB1615-FFD7-409A-9AB3-F5682906EB04}");
                return result;
            }
        }

        /// <summary>
        /// Icon loaded from the embedded Resources1 bitmaps.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaRailingRailParam;
    }
}
