/*
 * Declares the guide style parameter on the generic style parameter base, with its own GUID and
 * icon.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// GhVaCurveGuideStyleParam parameter.
    /// </summary>
    public class GhVaCurveGuideStyleParam : GhVaStyleParam<GhVaCurveGuideStyle>
    {
        /// <summary>
        /// Unlike the curtain wall style parameter, this constructor leaves the inherited type
        /// field at whatever value the base sets.
        /// </summary>
        public GhVaCurveGuideStyleParam() : base(new GH_InstanceDescription("Guide Style", "GuideSty", "Represents a guide style.", "Params", "Architectural styles")) { }

        public override Guid ComponentGuid { get; } = new Guid("{21C45848-8E00-4B27-B538-885B5EF0A22A}");
        
        protected override Bitmap Icon => Properties.Resources.GhVaCurveGuideStyleParam;
    }

}
