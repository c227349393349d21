/*
 * Defines the space options value as a partial TB_Option that holds one height together with the
 * style id passed to the base.
 */
using System;
using Quavevia.Grasshopper;
namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaSpaceOption : TB_Option
  {
    public GhVaSpaceOption(TbDbObjectId styleId, double height)
    : base(styleId)
    {
      mHeight = height;
    }

    /// <summary>
    /// Unlike the other option types, this constructor sets no defaults, so mHeight keeps the
    /// initial value of its field.
    /// </summary>
    public GhVaSpaceOption()
    {
    }

    public override String TypeName
    {
      get
      {
        return "Space Options";
      }
    }

    public override String ToString()
    {
      return "Space Options";
    }

    public double height()
    {
      return mHeight;
    }
  }
}
