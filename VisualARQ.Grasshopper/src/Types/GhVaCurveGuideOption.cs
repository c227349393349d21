using System;
using Quavevia;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Represents a <see cref="CurveGuide"/> options wrapped in a <see cref="Quavevia.Grasshopper.TB_Option"/>
    /// for use with the Quavevia Grasshopper.
    /// </summary>
    public partial class GhVaCurveGuideOption : TB_Option
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideOption"/> class.
        /// </summary>
        /// <param name="styleId">The id of the guide style.</param>
        /// <param name="label">The guide label.</param>
        /// <param name="bottomElev">The bottom elevation.</param>
        /// <param name="topElev">The top elevation.</param>
        public GhVaCurveGuideOption(TbDbObjectId styleId, string label, double bottomElev, double topElev)
          : base(styleId)
        {
            // Both elevations are stored exactly as given, so nothing here checks that bottom lies
            // below top.
            mLabel = label;
            mTopElevation = topElev;
            mBottomElevation = bottomElev;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideOption"/> class.
        /// </summary>
        public GhVaCurveGuideOption()
        {
            // Default options have an empty label and both elevations at -1E+300. The bake
            // component attaches one of these as its default Options input.
            mLabel = "";
            mTopElevation = -1E+300;
            mBottomElevation = -1E+300;
        }


        public override string TypeName => "Guide Options";


        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString() => "Guide Options";


        /// <summary>
        /// Gets the option label.
        /// </summary>
        public string label() => mLabel;

        /// <summary>
        /// Gets the option bottom elevation value.
        /// </summary>
        public double bottomElevation() => mBottomElevation;

        /// <summary>
        /// Gets the option top elevation value.
        /// </summary>
        public double topElevation() => mTopElevation;

    }
}
