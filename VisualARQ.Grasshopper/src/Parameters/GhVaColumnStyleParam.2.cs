using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a column style.
    /// </summary>
    public class GhVaColumnStyleParam : GhVaStyleParam<GhVaColumnStyle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaColumnStyleParam" /> class.
        /// </summary>
        public GhVaColumnStyleParam()
            : base(new GH_InstanceDescription("Column Style", "ColumnSty", "Represents a column style.", "Params", "Architectural styles")) { }

        /// <summary>
        /// The persistent identity of the column style parameter in saved definitions; keep it
        /// unique and unchanged.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{AFAB6AD8-4243-4E41-BF60-29FDEF420CD2}");
                return result;
            }
        }

        /// <summary>
        /// Shown for this parameter in the canvas and the component palette.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaColumnStyleParam;
    }
}
