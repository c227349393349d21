using System.Drawing;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;

namespace Quavevia.Grasshopper.Types
{
    /// <summary>
    /// Represents a text option, which can be used as input to create a
    /// <see cref="TB_Label"/> in a Grasshopper definition.
    /// </summary>
    public partial class TB_TextOption : TB_Option
    {
        /// <summary>
        /// The font is stored by reference, not copied, so any later change to it is seen by this
        /// option.
        /// </summary>
        public TB_TextOption(Font pFont, double height)
        {
            mpFont = pFont;
            mHeight = height;
        }

        public TB_TextOption()
        {
            // The font size is in world units, and the text height is kept apart from it in
            // mHeight.
            mpFont = new Font("Arial", 12F, GraphicsUnit.World);
            mHeight = 1.0;
        }

        public override unsafe TbRxClass* StyleClass()
        {
            return null;
        }

        /// <summary>
        /// The duplicate shares the same Font instance with this option.
        /// </summary>
        public override IGH_Goo Duplicate()
        {
            return new TB_TextOption(mpFont, mHeight);
        }

        public override string TypeName
        {
            get
            {
                return "Text Style";
            }
        }

        /// <summary>
        /// Style words are appended after the name, for example "Arial Bold Italic" for a bold
        /// italic Arial font.
        /// </summary>
        public override string ToString()
        {
            string fontName = mpFont.Name;
            if (mpFont.Bold)
            {
                fontName += " Bold";
            }
            if (mpFont.Italic)
            {
                fontName += " Italic";
            }

            return string.Format("[TextOption: Font={0}, Height={1}]", fontName, mHeight);
        }

        /// <summary>
        /// Gets the font of this text option.
        /// </summary>
        /// <returns>The text font.</returns>
        public Font font()
        {
            return mpFont;
        }

        /// <summary>
        /// Gets the height of this text option.
        /// </summary>
        /// <returns>The text height.</returns>
        public double height()
        {
            return mHeight;
        }
    }
}
