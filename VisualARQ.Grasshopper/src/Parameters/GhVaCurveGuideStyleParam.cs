using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Provides an <see cref="IGH_Param"/> wrapper for <see cref="GhVaCurveGuideStyle"/>.
    /// </summary>
    public class GhVaCurveGuideStyleParam : GhVaStyleParam<GhVaCurveGuideStyle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideStyleParam"/> class.
        /// </summary>
        public GhVaCurveGuideStyleParam()
          : base(new GH_InstanceDescription("Guide Style", "GuideSty", "Represents a guide style.", "Params", "Architectural styles"))
        {
        }

        /// <summary>
        /// Gets the unique ID for this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{21C45848-8E00-4B27-B538-885B5EF0A22A}");

        /// <summary>
        /// Gets the exposure of the parameter.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        /// <summary>
        /// Gets the parameter icon.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideStyleParam");
    }
}
