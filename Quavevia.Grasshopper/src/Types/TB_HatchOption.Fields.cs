/*
 * Holds the hatch option's pattern name, angle, scale and color.
 */
using System.Drawing;

namespace Quavevia.Grasshopper.Types
{
    public partial class TB_HatchOption
    {
        string mPatternName;
        double mPatternAngle;
        double mPatternScale;
        Color mPatternColor;
    }
}
