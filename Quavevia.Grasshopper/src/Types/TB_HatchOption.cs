using GH_IO.Serialization;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System.Drawing;
using Quavevia.Grasshopper;

namespace Quavevia.Grasshopper.Types
{
    /// <summary>
    /// Represents a hatch options, which can be used as input to create a 
    /// <see cref="TB_Hatch"/> in a Grasshopper definition.
    /// </summary>
    public partial class TB_HatchOption : TB_Option
    {
        public TB_HatchOption(string patternName, double patternAngle, double patternScale)
        {
            mPatternName = patternName;
            mPatternAngle = patternAngle;
            mPatternScale = patternScale;
        }

        /// <summary>
        /// This overload is the only constructor that sets a colour along with the pattern values.
        /// </summary>
        public TB_HatchOption(string patternName, double patternAngle, double patternScale, Color patternColor)
        {
            mPatternName = patternName;
            mPatternAngle = patternAngle;
            mPatternScale = patternScale;
            mPatternColor = patternColor;

        }

        /// <summary>
        /// Defaults give a solid fill at angle 0 and scale 1 with a transparent colour.
        /// </summary>
        public TB_HatchOption()
        {
            mPatternName = "SOLID";
            mPatternAngle = 0.0;
            mPatternScale = 1.0;
            mPatternColor = Color.Transparent;
        }

        /// <inheritdoc />
        public override unsafe TbRxClass* StyleClass()
        {
            return null;
        }

        /// <summary>
        /// Copies all four fields, so the duplicate also keeps the colour.
        /// </summary>
        public override IGH_Goo Duplicate()
        {
            string patternName = mPatternName;
            double patternScale = mPatternScale;
            double patternAngle = mPatternAngle;
            Color patternColor = mPatternColor;
            return new TB_HatchOption(patternName, patternAngle, patternScale, patternColor);
        }

        public override string TypeName
        {
            get
            {
                return "Hatch Options";
            }
        }

        public override string ToString()
        {
            return "Hatch Options";
        }

        /// <summary>
        /// Text becomes a pattern name and angle, scale and colour are reset to the defaults of the
        /// parameterless constructor, so a converted option never keeps earlier values.
        /// </summary>
        public override bool CastFrom(object pObject)
        {
            GH_String gH_String = pObject as GH_String;
            if (gH_String != null)
            {
                mPatternName = gH_String.Value;
                mPatternAngle = 0.0;
                mPatternScale = 1.0;
                mPatternColor = Color.Transparent;
                return true;
            }
            // Any value other than GH_String falls through to the base, which rejects it.
            return base.CastFrom(pObject);
        }

        /// <summary>
        /// Gets the hatch pattern name of this option.
        /// </summary>
        /// <returns>The hatch pattern name.</returns>
        public string patternName()
        {
            return mPatternName;
        }

        /// <summary>
        /// Gets the hatch pattern angle of this option.
        /// </summary>
        /// <returns>The hatch pattern angle.</returns>
        public double patternAngle()
        {
            return mPatternAngle;
        }

        /// <summary>
        /// Gets the hatch pattern scale of this option.
        /// </summary>
        /// <returns>The hatch pattern scale.</returns>
        public double patternScale()
        {
            return mPatternScale;
        }

        /// <summary>
        /// Returns Color.Transparent when the option was built by the parameterless constructor or
        /// converted from text.
        /// </summary>
        public Color patternColor()
        {
            return mPatternColor;
        }
    }
}
