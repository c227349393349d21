/*
 * Holds the text option's font and height as private fields.
 */
using System.Drawing;

namespace Quavevia.Grasshopper.Types
{
    public partial class TB_TextOption
    {
        Font mpFont;
        double mHeight;
    }
}
