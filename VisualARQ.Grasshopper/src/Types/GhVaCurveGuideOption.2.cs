using System;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Represents a guide options.
    /// </summary>
    public class GhVaCurveGuideOption : TB_Option
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideOption" /> class.
        /// </summary>
        public GhVaCurveGuideOption(TbGh21.TbDbObjectId styleId, String label, Double bottomElev, Double topElev) : base(styleId) {
            // Note the argument order: bottom elevation comes before top, and the constructor
            // stores them crosswise into their fields.
            mLabel = label;
            mTopElevation = topElev;
            mBottomElevation = bottomElev;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideOption" /> class.
        /// </summary>
        public GhVaCurveGuideOption() {
            // Default options carry an empty label and -1e+300 for both elevations, a value far
            // outside any real elevation.
            mLabel = "";
            mTopElevation = -1e+300;
            mBottomElevation = -1e+300;
        }

        /// <summary>
        /// Shown to users as the data type name in tooltips and conversion messages.
        /// </summary>
        public override string TypeName => "Guide Options";

        #region Other Functions

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Gives a fixed text, so label and elevations never show in panels or tooltips.
            string result = "Guide Options";
            return result;
        }

        /// <summary>
        /// returns the label of the guide options
        /// </summary>
        public string label() {
            // Gives back the label exactly as stored; the default constructor leaves it empty, not
            // null.
            string result = mLabel;
            return result;
        }

        /// <summary>
        /// Returns the bottom elevation in the guide options.
        /// </summary>
        public double bottomElevation() {
            // Equals -1e+300 when the options were built with the default constructor.
            double result = mBottomElevation;
            return result;
        }

        /// <summary>
        /// Returns the top elevationin the guide options.
        /// </summary>
        public double topElevation() {
            // Equals -1e+300 when the options were built with the default constructor.
            double result = mTopElevation;
            return result;
        }
        #endregion
    }
}
