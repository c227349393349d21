/*
 * Gives column coating values a Grasshopper parameter. GhVaComponentParam<T> supplies the
 * behaviour, and this class passes in its name and description and adds a fixed Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a column coating.
    /// </summary>
    public class GhVaCoatingParam : GhVaComponentParam<GhVaCoating>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCoatingParam" /> class.
        /// </summary>
        public GhVaCoatingParam()
            : base(new GH_InstanceDescription("Column Coating", "Column Coating", "Represents a column coating.", null, null)) { }

        /// <summary>
        /// Grasshopper matches saved parameters to this type by this Guid, so changing it orphans
        /// existing definitions.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{84BAE1CA-4FCD-4219-968B-82FD6618983C}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCoatingParam;
    }
}
