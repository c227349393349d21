using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Provides an <see cref="IGH_Param"/> wrapper for <see cref="GhVaColumnStyle"/>.
    /// </summary>
    public class GhVaColumnStyleParam : GhVaStyleParam<GhVaColumnStyle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaColumnStyleParam"/> class.
        /// </summary>
        public GhVaColumnStyleParam()
          : base(new GH_InstanceDescription("Column Style", "ColumnSty", "Represents a column style.", "Params", "Architectural styles"))
        {
        }

        /// <summary>
        /// Gets the unique ID for this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{AFAB6AD8-4243-4E41-BF60-29FDEF420CD2}");

        /// <summary>
        /// Gets the exposure of the parameter.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        /// <summary>
        /// Gets the parameter icon.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaColumnStyleParam");
    }
}
